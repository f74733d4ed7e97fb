using System;
using System.IO;
using System.IO.Compression;
using System.Text.RegularExpressions;
using System.Xml;

namespace Siemens.SelvoLor.Basics.Basics.Helper
{
    /// <summary>
    /// Holds the extracted information from the FMZ file relevant for system decompatibility.
    /// </summary>
    public class FmwzCompatibilityInfo
    {
        #region Constants

        private const string InitXmlFileName = "Init.xml";
        /// <summary>
        /// Each XPath matches under any root element name, so only the child structure of Init.xml
        /// matters.
        /// </summary>
        private const string XPathTgtMdlExpr = "/*/Compatibility/Condition[@Id=\"TgtMdlExpr\"]/@Expr";
        private const string XPathMachine = "/*/Compatibility/Condition[@Id=\"Machine\"]/@Expr";
        private const string XPathVersion = "/*/VersionInfo/Version[@Id=\"Firmware\"]/@version";
        private const string XPathSVS = "/*/VersionInfo/Version[@Id=\"SVS\"]/@version";

        #endregion Constants

        #region Fields

        private string modelNameCompatibility = string.Empty;
        private FwVersion version;
        private SystemVersion? systemVersion = null;

        #endregion Fields

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="FmwzCompatibilityInfo"/> class.
        /// </summary>
        public FmwzCompatibilityInfo()
        {
        }

        /// <summary>
        /// Extracts the firmware info from init xml.
        /// </summary>
        /// <param name="fmwzFileName">Name of the FMWZ file.</param>
        public static FmwzCompatibilityInfo ExtractFmwzCompatibilityInfo(string fmwzFileName)
        {
            if (!File.Exists(fmwzFileName))
            {
                // A missing file gives null, the same result as an unreadable archive or one
                // without Init.xml.
                return null;
            }

            try
            {
                using (ZipArchive fmwzZipFile = ZipFile.Open(fmwzFileName, ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry entry in fmwzZipFile.Entries)
                    {
                        // Only an Init.xml at the archive root matches, since FullName includes
                        // any folder path.
                        if (string.Equals(entry.FullName, InitXmlFileName, StringComparison.OrdinalIgnoreCase))
                        {
                            // The entry stream is not disposed here; the archive's using block
                            // closes it when the method returns.
                            return ExtractInitXmlCompatibilityInfo(entry.Open());
                        }
                    }
                }
            }
            catch
            {
                // swallow it, since there's no better way to handle it here
            }

            return null;
        }

        /// <summary>
        /// Extracts the compatibility info from a init.xml.
        /// </summary>
        /// <param name="stream">The stream that returns the init.xml.</param>
        public static FmwzCompatibilityInfo ExtractInitXmlCompatibilityInfo(Stream stream)
        {
            using (XmlReader xmlReader = XmlReader.Create(stream))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(xmlReader);

                FmwzCompatibilityInfo info = new FmwzCompatibilityInfo();

                XmlNode node = doc.SelectSingleNode(XPathTgtMdlExpr);
                if (node != null && node.Value != null)
                {
                    info.ModelNameCompatibility = node.Value;
                }

                node = doc.SelectSingleNode(XPathVersion);
                if (node != null && node.Value != null)
                {
                    info.Version = node.Value;
                }

                // SVS takes precedence; the machine condition is read only when no SVS version
                // attribute exists.
                node = doc.SelectSingleNode(XPathSVS);
                if (node != null && node.Value != null)
                {
                    SystemVersion sysversion;
                    // An SVS value that fails to parse leaves SystemVersion null and does not fall
                    // back to the machine check.
                    if (Siemens.SelvoLor.Basics.SystemVersion.TryParse(node.Value, out sysversion))
                    {
                        info.SystemVersion = sysversion;
                    }
                }
                else
                {
                    node = doc.SelectSingleNode(XPathMachine);
                    if (node != null && node.Value != null)
                    {
                        string machineName = node.Value;
                        // For these two machine names the system version is set to 400.0; any
                        // other name leaves it null.
                        if (machineName == "pxc5" || machineName == "pxc4")
                        {
                            info.SystemVersion = new SystemVersion(400, 0);
                        }
                    }
                }

                return info;
            }
        }
        #endregion Construction

        #region Methods
        /// <summary>
        /// Determines whether [is name compatibility] [the specified model name].
        /// </summary>
        /// <param name="modelName">Name of the model.</param>
        /// <returns></returns>
        public bool IsModelNameCompatible(string modelName)
        {
            if (string.IsNullOrEmpty(modelName))
            {
                return false;
            }

            if (!IsModelNameCompatibilityDefined)
            {
                return false;
            }

            try
            {
                // The stored expression is used as a regular expression pattern; an invalid
                // pattern or a failing match returns false.
                Regex regex = new Regex(this.ModelNameCompatibility);
                return regex.IsMatch(modelName);
            }
            catch
            {
                // swallow it, since no better message available, even if the matching ends in an exception
            }

            return false;
        }

        /// <summary>
        /// Determines whether [is same firmware version] [the specified device firmware version].
        /// </summary>
        /// <param name="deviceFirmwareVersion">The device firmware version.</param>
        public bool IsSameFirmwareVersion(string deviceFirmwareVersion)
        {
            // A null or unparsable device version returns false rather than throwing, which keeps
            // Compare from seeing bad input.
            FwVersion deviceVersion = new FwVersion(deviceFirmwareVersion);
            if (!deviceVersion.SyntaxOK)
            {
                return false;
            }

            // This check guards Compare, which throws when the package version is missing or
            // unparsable.
            if (!this.IsVersionDefined)
            {
                return false;
            }

            return FwVersion.Compare(deviceVersion, version) == 0;
        }

        /// <summary>
        /// Determines whether [is device firmware version higher] [the specified device firmware version].
        /// </summary>
        /// <param name="deviceFirmwareVersion">The device firmware version.</param>
        public bool IsDeviceFirmwareVersionHigher(string deviceFirmwareVersion)
        {
            FwVersion deviceVersion = new FwVersion(deviceFirmwareVersion);
            if (!deviceVersion.SyntaxOK)
            {
                return false;
            }

            if (!this.IsVersionDefined)
            {
                return false;
            }

            return FwVersion.Compare(deviceVersion, version) > 0;
        }

        /// <summary>
        /// Determines whether [is device firmware version lower] [the specified device firmware version].
        /// </summary>
        /// <param name="deviceFirmwareVersion">The device firmware version.</param>
        public bool IsDeviceFirmwareVersionLower(string deviceFirmwareVersion)
        {
            FwVersion deviceVersion = new FwVersion(deviceFirmwareVersion);
            if (!deviceVersion.SyntaxOK)
            {
                return false;
            }

            if (!this.IsVersionDefined)
            {
                return false;
            }

            return FwVersion.Compare(deviceVersion, version) < 0;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether this instance is version defined.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is version defined; otherwise, <c>false</c>.
        /// </value>
        public bool IsVersionDefined
        {
            get
            {
                return version != null && version.SyntaxOK;
            }
        }

        /// <summary>
        /// Gets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        public string Version
        {
            get
            {
                if (version == null)
                {
                    return string.Empty;
                }

                return version.FirmwareVersion;
            }

            internal set
            {
                // A value that does not parse is still stored, so Version returns it while
                // IsVersionDefined stays false.
                version = new FwVersion(value);
            }
        }

        /// <summary>
        /// Gets the system version.
        /// </summary>
        /// <value>
        /// The system version is only avaiables in FMWZ packages >= v4.00.00.0.153.
        /// </value>
        public SystemVersion? SystemVersion
        {
            get
            {
                return systemVersion;
            }

            internal set
            {
                systemVersion = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [is name compatibility defined].
        /// </summary>
        /// <value>
        /// <c>true</c> if [is name compatibility defined]; otherwise, <c>false</c>.
        /// </value>
        public bool IsModelNameCompatibilityDefined
        {
            get
            {
                return !string.IsNullOrEmpty(this.modelNameCompatibility);
            }
        }

        /// <summary>
        /// Gets the name compatibility.
        /// </summary>
        /// <value>
        /// The name compatibility.
        /// </value>
        public string ModelNameCompatibility
        {
            get
            {
                return this.modelNameCompatibility;
            }

            internal set
            {
                this.modelNameCompatibility = value;
            }
        }

        #endregion Properties
    }
}
