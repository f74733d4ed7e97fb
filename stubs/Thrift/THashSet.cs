// Stand-in for the outside Apache Thrift C# library: the set type generated code uses.
using System.Collections.Generic;

namespace Thrift.Collections
{
    public class THashSet<T> : HashSet<T>
    {
        public THashSet() { }
        public THashSet(IEnumerable<T> items) : base(items) { }
    }
}
