using System;
using System.Globalization;

namespace Siemens.SelvoLor.Basics.Basics.Helper
{
    /// <summary>
    /// Holds an SysOne formated content name.
    /// </summary>
    public class SysOneCodedName
    {
        /// <summary>
        /// As defined in SysOne 3.4 for SCL Datafiles.
        /// </summary>
        private const string UndefinedContentType = "?";

        /// <summary>
        /// As defined in SysOne 3.4 for SCL Datafiles.
        /// </summary>
        private const string UndefinedLuName = "?";

        /// <summary>
        /// As defined in SysOne 3.4 for SCL Datafiles.
        /// </summary>
        private const string UndefinedLuNumber = "?";

        /// <summary>
        /// As defined in SysOne 3.4 for SCL Datafiles.
        /// </summary>
        private const string UndefinedLuExtension = "?";

        /// <summary>
        /// The full SysOne name.
        /// </summary>
        private string sysOneCodedName = string.Empty;

        /// <summary>
        /// The content type e.g. AL or DL.
        /// </summary>
        private string contentType = string.Empty;

        /// <summary>
        /// The name, e.g. UGA1.
        /// </summary>
        private string name = string.Empty;

        /// <summary>
        /// The lower bound number, e.g. 3884627967 .
        /// </summary>
        private uint? number;

        /// <summary>
        /// The load feature,e.g. 04.
        /// </summary>
        private byte feature;

        /// <summary>
        /// The engineering loading counter.
        /// </summary>
        private uint engineeringCount;

        /// <summary>
        /// The file name version, e.g. 1.
        /// </summary>
        private byte fileNameVersion;

        /// <summary>
        /// The file extension, e.g. lup, dlp, alp.
        /// </summary>
        private string extension = string.Empty;

        /// <summary>
        /// Determines whether this instance is valid..
        /// </summary>
        private bool isValid;

        /// <summary>
        /// Initializes a new instance of the <see cref="SysOneCodedName" /> class.
        /// </summary>
        /// <param name="contentType">Type of the content, e.g., AL.</param>
        /// <param name="name">The name, e.g., UGA1.</param>
        /// <param name="number">The number e.g., 3884627967.</param>
        /// <param name="feature">The feature, e.g., 08.</param>
        /// <param name="engineeringCount">The engineering loading counter, depending on the fileNameVersion, value will be -1.</param>
        /// <param name="fileNameVersion">The version of the Coded Content.</param>
        /// <param name="extension">The file extension, e.g., alp.</param>
        public SysOneCodedName(string contentType, string name, uint? number, byte feature, uint engineeringCount, byte fileNameVersion, string extension)
        {
            this.contentType = contentType;
            this.name = name;
            this.number = number;
            this.feature = feature;
            this.engineeringCount = engineeringCount;
            this.fileNameVersion = fileNameVersion;
            this.extension = extension;

            // Only version 1 has a text form. Any other version leaves the name empty and the
            // instance invalid.
            if (fileNameVersion == 1)
            {
                // The parts are joined with underscores. Number and feature are written in hex
                // without padding, and the count as 8 hex digits, e.g.
                // "AL_UGA1_E78B3FFF_8_00000000_v1.alp".
                this.sysOneCodedName = string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}_{1}_{2}_{3}_{4}_v{5}.{6}",
                    this.contentType ?? UndefinedContentType,
                    this.name ?? UndefinedLuName,
                    this.number.HasValue ? this.number.Value.ToString("X", CultureInfo.InvariantCulture) : UndefinedLuNumber,
                    this.feature.ToString("X", CultureInfo.InvariantCulture),
                    this.engineeringCount.ToString("X8", CultureInfo.InvariantCulture),
                    this.fileNameVersion.ToString(CultureInfo.InvariantCulture),
                    this.extension ?? UndefinedLuExtension);

                // Number may be null and still be valid; it is written as "?".
                this.isValid = !string.IsNullOrEmpty(this.contentType) && !string.IsNullOrEmpty(this.name) && !string.IsNullOrEmpty(this.extension);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SysOneCodedName" /> class.
        /// </summary>
        /// <param name="sysOneCodedName">Name of the sys one coded.</param>
        public SysOneCodedName(string sysOneCodedName)
        {
            this.sysOneCodedName = sysOneCodedName ?? string.Empty;

            // exclude extension from split
            string[] split = this.sysOneCodedName.Split('.');

            // Only the last dot marks the extension, so "a.b.alp" keeps "a.b" as its name part.
            if (split != null && split.Length > 1)
            {
                this.extension = split[split.Length - 1];

                // extension gets trimmed from file name
                this.sysOneCodedName = this.sysOneCodedName.Substring(0, this.sysOneCodedName.Length - split[split.Length - 1].Length - 1);
            }

            // The remaining name is split on both '_' and '.', so a dot left in the name adds
            // extra parts.
            split = SysOneCodedName.Split(this.sysOneCodedName);

            if (split == null)
            {
                return;
            }

            if (split == null || split.Length < 2)
            {
                return;
            }

            string sysOneCodedVersion = split[split.Length - 1];
            // The last part must be "v" or "V" followed by digits. Otherwise the version stays 0,
            // and the name is kept but not parsed.
            if (sysOneCodedVersion != null && sysOneCodedVersion.Length >= 2 && string.Equals(sysOneCodedVersion.Substring(0, 1), "v", StringComparison.OrdinalIgnoreCase))
            {
                byte.TryParse(sysOneCodedVersion.Substring(1), out this.fileNameVersion);
            }            

            this.contentType = split[0];

            // there are possible other content types
            if (this.fileNameVersion == 1 && split.Length == 6)
            {
                // e.g. name UGA1
                this.name = split[1];
                uint number;
                // A number that is neither "?" nor valid hex leaves Number null.
                if (!string.Equals(split[2], SysOneCodedName.UndefinedLuNumber, StringComparison.OrdinalIgnoreCase))
                {
                    // e.g. number FA034DEF
                    if (uint.TryParse(split[2], System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out number))
                    {
                        this.number = number;
                    }
                }
                else
                {
                    // undefined
                    this.number = null;
                }

                // e.g. feature 08
                byte feature;
                if (byte.TryParse(split[3], System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out feature))
                {
                    this.feature = feature;
                }

                // e.g. engineeringCount 00000000
                uint engineeringCount;
                if (uint.TryParse(split[4], System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out engineeringCount))
                {
                    this.engineeringCount = engineeringCount;
                }

                // The instance counts as valid once the part count and version match, even if
                // number, feature or count failed to parse and kept their defaults.
                this.isValid = true;
            }
        }

        /// <summary>
        /// Gets the S1 coded name from the current Database.
        /// </summary>
        /// <value>The S1 coded name.</value>
        public string S1CodedName
        {
            get
            {
                return this.sysOneCodedName;
            }
        }

        /// <summary>
        /// Gets the type of the content, that is, 'AL','DL' or 'SL'
        /// </summary>
        public string ContentType
        {
            get
            {
                return this.contentType;
            }
        }

        /// <summary>
        /// Gets the name of the coded content.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Gets the lower bound number, a random number to distinguish between different coded contents.
        /// </summary>
        /// <value>Lower bound number.</value>
        public uint? Number
        {
            get
            {
                return this.number;
            }
        }

        /// <summary>
        /// Gets the load feature.
        /// </summary>
        public byte Feature
        {
            get
            {
                return this.feature;
            }
        }

        /// <summary>
        /// Gets the engineering loading counter.
        /// </summary>
        /// <value>Engineering loading counter.</value>
        public uint EngineeringCount
        {
            get
            {
                return this.engineeringCount;
            }
        }

        /// <summary>
        /// Gets the data version, depending on this change the structure of the codedname may change.
        /// </summary>
        /// <value>The data version.</value>
        public byte Version
        {
            get
            {
                return this.fileNameVersion;
            }
        }

        /// <summary>
        /// Gets the file extension, e.g.: lup, lsp or slp.
        /// </summary>
        /// <value>File extension.</value>
        public string Extension
        {
            get
            {
                return this.extension;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return this.isValid;
            }
        }

        /// <summary>
        /// Splits the specified sys one coded name.
        /// </summary>
        /// <param name="sysOneCodedName">Name of the sys one coded.</param>
        /// <returns>String array.</returns>
        private static string[] Split(string sysOneCodedName)
        {
            if (string.IsNullOrEmpty(sysOneCodedName))
            {
                return Array.Empty<string>();
            }

            return sysOneCodedName.Split(new char[] { '_', '.' });
        }
    }
}
