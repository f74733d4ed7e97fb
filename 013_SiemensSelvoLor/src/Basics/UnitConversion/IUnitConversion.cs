namespace Siemens.SelvoLor.Basics.UnitConversion
{
    using System.Collections.Generic;
    using Siemens.SelvoLor.Basics.XML.ADF.EngUnitsLocalization;

    /// <summary>
    /// Converts between the SI unit system and the others listed in ListOfUnitSystems.
    /// </summary>
    public interface IUnitConversion
    {
        /// <summary>
        /// The unit the stored values are expressed in.
        /// </summary>
        ushort SIUnitID { get; set; }

        string SIUnitSystem { get; set; }

        IList<CnvUnitTp> ListOfUnitSystems { get; set; }

        string GetUnitReferenceFromSystemOfUnits(string unitSystem);
        T ConvertValue<T>(T value, string unitSystem);
        /// <summary>
        /// Kept apart from ConvertValue because a change-of-value resolution is a difference
        /// between values, not an absolute value.
        /// </summary>
        T ConvertCOVResolutionValue<T>(T value, string unitSystem);
    }

    /// <summary>
    /// Specifies the convert states, to distinguish cases.
    /// </summary>
    public enum UnitConvertStates
    {
        /// <summary>
        /// NotRequired is 0, so a default value reads as no conversion needed rather than as
        /// success.
        /// </summary>
        NotRequired,
        Successful,
        Error,      //99.4 does not support sytem wide error handling
        NotDefined, 
    }
}
