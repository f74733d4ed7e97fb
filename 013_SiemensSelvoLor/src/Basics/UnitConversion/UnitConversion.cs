namespace Siemens.SelvoLor.Basics.UnitConversion
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using Siemens.SelvoLor.Basics.XML.ADF.EngUnitsLocalization;

    /// <summary>
    /// One SI unit of the unit conversion file and its conversions into the other systems of units.
    /// </summary>
    public class UnitConversion : IUnitConversion
    {
        public UnitConversion(SIUnitTp siUnit)
        {
            SIUnitID = siUnit.ID;
            SIUnitSystem = siUnit.Ref;
            ListOfUnitSystems = siUnit.CnvUnit ?? new List<CnvUnitTp>();
        }

        public ushort SIUnitID { get; set; }

        public string SIUnitSystem { get; set; }

        public IList<CnvUnitTp> ListOfUnitSystems { get; set; }

        /// <summary>
        /// The unit reference in the given system of units; the SI reference when the unit has no conversion there.
        /// </summary>
        public string GetUnitReferenceFromSystemOfUnits(string unitSystem)
        {
            return Find(unitSystem)?.Ref ?? SIUnitSystem;
        }

        /// <summary>
        /// Converts a value in the SI unit into the given system of units; unchanged when there is no conversion.
        /// </summary>
        public T ConvertValue<T>(T value, string unitSystem)
        {
            var cnvUnit = Find(unitSystem);
            return cnvUnit == null ? value : Convert<T>(ToDouble(value) * cnvUnit.Factor + cnvUnit.Offset);
        }

        /// <summary>
        /// A resolution is a difference of values: only the factor applies.
        /// </summary>
        public T ConvertCOVResolutionValue<T>(T value, string unitSystem)
        {
            var cnvUnit = Find(unitSystem);
            return cnvUnit == null ? value : Convert<T>(ToDouble(value) * cnvUnit.Factor);
        }

        private CnvUnitTp Find(string unitSystem)
        {
            return ListOfUnitSystems?.FirstOrDefault(u => string.Equals(u.SysOfUnits, unitSystem, StringComparison.Ordinal));
        }

        private static double ToDouble<T>(T value)
        {
            return System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        private static T Convert<T>(double value)
        {
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
