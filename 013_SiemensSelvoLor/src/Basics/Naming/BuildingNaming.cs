/*
 * Settings for building names from ordered levels: a prefix, a chart separator, a total length,
 * whether to use the parent name, and for each level a default value, a delimiter and length
 * bounds. The list has no initialiser, so NameLevel is null until it is set.
 */
namespace Siemens.SelvoLor.Basics.Naming
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public class BuildingNaming : IBuildingNaming
    {
        public string ChartNameSeparator { get; set; }

        public List<NameLevel> NameLevel { get; set; }

        public string Prefix { get; set; }

        public int TotalNameLength { get; set; }

        public bool UseParentName { get; set; }
    }

    public class NameLevel
    {
        public string DefValue { get; set; }

        public string Delimiter { get; set; }

        public int MaxLength { get; set; }

        public int MinLength { get; set; }
    }
}
