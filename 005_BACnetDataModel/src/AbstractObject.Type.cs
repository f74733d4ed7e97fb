using BACnetLogger;
using System;

namespace BACnetDataModel
{
    public partial class AbstractObject : ObjectASN1
    {

        /// <summary>
        /// Type-Definition eines ASN1 Objektes
        /// </summary>
        new public class TypeASN1 : ObjectASN1.TypeASN1
        {
            /// <summary>
            /// Konstruktor
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
            }
        }
    }
}
