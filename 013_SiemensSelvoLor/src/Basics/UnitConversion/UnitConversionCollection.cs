/*
 * Keeps one process-wide catalogue of engineering units loaded from an XML metadata file. The
 * units are split into those with conversion entries and those without, and the catalogue answers
 * whether a given unit system supports, needs no or lacks a conversion. The single instance is
 * created lazily when Instance is first read. LoadUnitConverionMetaFile loads the first matching
 * file from the system metadata folder, and only while the convertible map is empty, whereas
 * LoadUnitConversionMetaFile clears both maps and reloads from a given path. Before any load,
 * every non-null key reports NotDefined.
 */
namespace Siemens.SelvoLor.Basics.UnitConversion
{
    using System.Collections.Generic;
    using System.IO;

    using Siemens.SelvoLor.Basics.LoggerCs;
    using Siemens.SelvoLor.Basics.XML.ADF.EngUnitsLocalization;

    public class UnitConversionCollection
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the instance once, even when several threads
        /// read Instance at the same time.
        /// </summary>
        private static readonly System.Lazy<UnitConversionCollection> LaztUnitConversionCollection =
            new System.Lazy<UnitConversionCollection>(() => { return new UnitConversionCollection(); });

        private readonly IDictionary<string, IUnitConversion> allSupportedUnits =
            new Dictionary<string, IUnitConversion>();

        /// <summary>
        /// Both maps are keyed by SIUnitSystem, and each unit is placed in one map or the other
        /// depending on whether it has conversion entries.
        /// </summary>
        private readonly IDictionary<string, IUnitConversion> inconvertibleUnits =
            new Dictionary<string, IUnitConversion>();

        private UnitConversionCollection()
        {
        }

        public static UnitConversionCollection Instance => LaztUnitConversionCollection.Value;

        private string GetUnitConversionMetaFilePath()
        {
            var abtMetaSetDirectory =
                Environment.GetAbtMetaSetFolder(
                    ABTMetaSetOwner.HQ,
                    null,
                    ABTMetaSetSection.System,
                    ABTMetaSetSubsection.ApplicationDefinitions);
            var metaFilePath = string.Empty;
            // A missing folder is logged and yields an empty path, which the internal loader then
            // reports as a missing file.
            if (!Directory.Exists(abtMetaSetDirectory))
            {
                Logger.GetLogger("BAObjectModel")
                    ?.LogError("Unit Conversion Meta folder does not exists: " + abtMetaSetDirectory);
            }
            else
            {
                // Only files named ADF_EngUnits*.xml are considered; when several match, the first
                // one Directory.GetFiles returns is used, and that order is not guaranteed.
                var filesFound = Directory.GetFiles(abtMetaSetDirectory, "ADF_EngUnits*.xml");
                if (filesFound != null && filesFound.Length > 0)
                {
                    metaFilePath = filesFound[0];
                }
            }

            return metaFilePath;
        }

        public void LoadUnitConverionMetaFile()
        {
            // Loads only while the convertible map is empty, so after a load that added
            // convertible units, repeated calls do nothing.
            if (this.allSupportedUnits != null && this.allSupportedUnits.Count == 0)
            {
                var unitConversionMetaFilePath = this.GetUnitConversionMetaFilePath();
                this.LoadUnitConversionMetaFileInternal(unitConversionMetaFilePath, out _);
            }
        }

        public bool LoadUnitConversionMetaFile(string unitConversionMetaFilePath, out string message)
        {
            message = string.Empty;
            if (this.allSupportedUnits != null)
            {
                // Both maps are cleared before loading, so a failed load leaves the catalogue
                // empty instead of keeping the earlier units.
                this.allSupportedUnits.Clear();
                this.inconvertibleUnits.Clear();
                return this.LoadUnitConversionMetaFileInternal(unitConversionMetaFilePath, out message);
            }

            return false;
        }

        private bool LoadUnitConversionMetaFileInternal(string unitConversionMetaFilePath, out string message)
        {
            message = string.Empty;
            if (!string.IsNullOrEmpty(unitConversionMetaFilePath))
            {
                // Deserializes the whole document, and a null document or a null Item is reported
                // as invalid or empty.
                var engUnitsMetaDocType =
                    XML.SerializationHelper<StdDocType>.LoadXml(unitConversionMetaFilePath);
                if (engUnitsMetaDocType != null && engUnitsMetaDocType.Item != null)
                {
                    // Returns true even when RegisteredUnits is null and no units were added.
                    this.ProcessUnits(engUnitsMetaDocType.Item.RegisteredUnits);
                    return true;
                }
                else
                {
                    message = "Unit Conversion Meta file is invalid or empty: " + unitConversionMetaFilePath;
                    Logger.GetLogger("BAObjectModel")?.LogError(message);
                }
            }
            else
            {
                message = "Unit Conversion Meta file does not exists: " + unitConversionMetaFilePath;
                Logger.GetLogger("BAObjectModel")?.LogError(message);
            }

            return false;
        }

        private void ProcessUnits(IEnumerable<SIUnitTp> listOfUnits)
        {
            if (listOfUnits != null)
            {
                foreach (var siUnitTp in listOfUnits)
                {
                    IUnitConversion unit = new UnitConversion(siUnitTp);

                    if (IsUnitConvertible(siUnitTp))
                    {
                        // Dictionary.Add throws ArgumentException when two units share an
                        // SIUnitSystem key, which stops the load partway and keeps the units
                        // already added.
                        this.allSupportedUnits.Add(unit.SIUnitSystem, unit);
                    }
                    else
                    {
                        this.inconvertibleUnits.Add(unit.SIUnitSystem, unit);
                    }
                }
            }
        }

        /// <summary>
        /// A unit counts as convertible when its CnvUnit list exists and has at least one entry.
        /// </summary>
        private static bool IsUnitConvertible(SIUnitTp unitSystem) => unitSystem.CnvUnit != null && unitSystem.CnvUnit.Count > 0;

        public IEnumerable<IUnitConversion> ConvertibleUnits => this.allSupportedUnits.Values;

        public IEnumerable<IUnitConversion> InconvertibleUnits => this.inconvertibleUnits.Values;

        public UnitConvertStates GetUnitConversionState(string siunitSystem)
        {
            // Inconvertible keys report NotRequired, convertible keys report Successful and
            // unknown keys report NotDefined; a null key throws from ContainsKey.
            if (this.inconvertibleUnits.ContainsKey(siunitSystem))
            {
                return UnitConvertStates.NotRequired;
            }

            if (this.allSupportedUnits.ContainsKey(siunitSystem)
                && !this.inconvertibleUnits.ContainsKey(siunitSystem))
            {
                return UnitConvertStates.Successful;
            }

            return UnitConvertStates.NotDefined;
        }

        public UnitConvertStates GetUnitConversionState(IUnitConversion unit)
        {
            // A null unit reports NotDefined instead of throwing.
            if (unit == null)
                return UnitConvertStates.NotDefined;

            return this.GetUnitConversionState(unit.SIUnitSystem);
        }
    }
}
