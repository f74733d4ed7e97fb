using System;
using System.Globalization;
using System.Text;

namespace Siemens.SelvoLor.Basics.Basics.Helper
{
    /// <summary>
    /// Instance of Content Version information as defined by the SysOne Coded Version structure.
    /// </summary>
    public class SysOneCodedVersion
    {
        /// <summary>
        /// The organisational definition version.
        /// </summary>
        private string organisationalDefinitionVersion;

        /// <summary>
        /// The content version.
        /// </summary>
        private string contentVersion;

        /// <summary>
        /// The change version.
        /// </summary>
        private string changeVersion;

        /// <summary>
        /// The interface name.
        /// </summary>
        private string interfaceName;

        /// <summary>
        /// The interface version.
        /// </summary>
        private string interfaceVersion;

        /// <summary>
        /// The implementation name.
        /// </summary>
        private string implementationName;

        /// <summary>
        /// The implementation version.
        /// </summary>
        private string implementationVersion;

        /// <summary>
        /// The flavor.
        /// </summary>
        private string flavor;

        /// <summary>
        /// The creation time.
        /// </summary>
        private string creationTime;

        /// <summary>
        /// The included languages.
        /// </summary>
        private string includedLanguages;

        /// <summary>
        /// The replaced languages.
        /// </summary>
        private string replacedLanguages;

        /// <summary>
        /// The coded version.
        /// </summary>
        private string codedVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="SysOneCodedVersion" /> class.
        /// </summary>
        /// <param name="contentType">Type of the content, e.g., AL.</param>
        /// <param name="organisationalDefinitionVersion">The organisational definition version, e.g., 1.0.</param>
        /// <param name="contentVersion">The content version, e.g., 1.</param>
        public SysOneCodedVersion(string contentType, string organisationalDefinitionVersion, string contentVersion)
        {
            // Null arguments throw, but empty strings are accepted and only make the instance
            // invalid.
            this.ContentType = contentType ?? throw new ArgumentNullException("contentType");
            this.organisationalDefinitionVersion = organisationalDefinitionVersion ?? throw new ArgumentNullException("organisationalDefinitionVersion");
            this.contentVersion = contentVersion ?? throw new ArgumentNullException("contentVersion");

            // Here validity only requires that the version strings parse as non-negative decimals.
            this.IsValid = !string.IsNullOrEmpty(this.ContentType) && SysOneCodedVersion.ConvertToFloat(this.organisationalDefinitionVersion) != null && SysOneCodedVersion.ConvertToFloat(this.contentVersion) != null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SysOneCodedVersion" /> class.
        /// </summary>
        /// <param name="contentType">Type of the content, e.g., AL.</param>
        /// <param name="organisationalDefinitionVersion">The organisational definition version, e.g., 1.0.</param>
        /// <param name="contentVersion">The content version, e.g., 1.</param>
        /// <param name="changeVersion">The change version, e.g., 0.</param>
        public SysOneCodedVersion(string contentType, string organisationalDefinitionVersion, string contentVersion, string changeVersion)
        {
            this.ContentType = contentType ?? throw new ArgumentNullException("contentType");
            this.organisationalDefinitionVersion = organisationalDefinitionVersion ?? throw new ArgumentNullException("organisationalDefinitionVersion");
            this.contentVersion = contentVersion ?? throw new ArgumentNullException("contentVersion");
            this.changeVersion = changeVersion ?? throw new ArgumentNullException("changeVersion");

            this.IsValid = !string.IsNullOrEmpty(this.ContentType) && SysOneCodedVersion.ConvertToFloat(this.organisationalDefinitionVersion) != null && SysOneCodedVersion.ConvertToFloat(this.contentVersion) != null && SysOneCodedVersion.ConvertToFloat(this.changeVersion) != null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SysOneCodedVersion" /> class.
        /// </summary>
        /// <param name="contentType">Type of the content, e.g., AL.</param>
        /// <param name="organisationalDefinitionVersion">The organisational definition version, e.g., 1.0.</param>
        /// <param name="contentVersion">The content version, e.g., 1.</param>
        /// <param name="interfaceName">Name of the interface, e.g., ALSCL:.</param>
        /// <param name="interfaceVersion">The interface version, e.g., 0.</param>
        /// <param name="implementationName">Name of the implementation, e.g., ALDXR:.</param>
        /// <param name="implementationVersion">The implementation version, e.g., 0.</param>
        public SysOneCodedVersion(string contentType, string organisationalDefinitionVersion, string contentVersion, string interfaceName, string interfaceVersion, string implementationName, string implementationVersion)
        {
            this.ContentType = contentType ?? throw new ArgumentNullException("contentType");
            this.organisationalDefinitionVersion = organisationalDefinitionVersion ?? throw new ArgumentNullException("organisationalDefinitionVersion");
            this.contentVersion = contentVersion ?? throw new ArgumentNullException("contentVersion");
            this.interfaceName = interfaceName ?? throw new ArgumentNullException("interfaceName");
            this.interfaceVersion = interfaceVersion ?? throw new ArgumentNullException("interfaceVersion");
            this.implementationName = implementationName ?? throw new ArgumentNullException("implementationName");
            this.implementationVersion = implementationVersion ?? throw new ArgumentNullException("implementationVersion");

            // Unlike the parser, the interface and implementation names are not checked, only that
            // their versions parse.
            this.IsValid = !string.IsNullOrEmpty(this.ContentType) && SysOneCodedVersion.ConvertToFloat(this.organisationalDefinitionVersion) != null && SysOneCodedVersion.ConvertToFloat(this.contentVersion) != null && SysOneCodedVersion.ConvertToFloat(this.interfaceVersion) != null && SysOneCodedVersion.ConvertToFloat(this.implementationVersion) != null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SysOneCodedVersion" /> class.
        /// </summary>
        /// <param name="sysOneCodedVersionString">The sys one coded version string.</param>
        /// <exception cref="ArgumentNullException">sysOneCodedVersionString.</exception>
        public SysOneCodedVersion(string sysOneCodedVersionString)
        {
            if (sysOneCodedVersionString == null)
            {
                throw new ArgumentNullException("sysOneCodedVersionString");
            }

            this.IsValid = false;
            // Splitting at the first ':' only, so a later ':', as in "ItfN=ALSCL:", stays inside
            // the field list.
            string[] splitted = sysOneCodedVersionString.Split(new char[] { ':' }, 2, System.StringSplitOptions.RemoveEmptyEntries);

            // A string with no ':' or an empty side gives an instance with no content type that is
            // not valid.
            if (splitted.Length == 2)
            {
                this.ContentType = splitted[0]; // e.g.: AL, DL, SL

                bool validOrganisational = false;
                bool validContent = false;
                bool validChange = true;
                byte interfaceRequired = 0; // both must be there
                byte implementationRequired = 0; // both must be there

                // e.g.: ODV=1.0;CTV=1;CHV=0;ItfN=ALSCL:;ItfV=0;ImplN=ALDXR:;ImplV=0;FL=XYZ;CT=2009-10-23T13:45:30;INCL=ABC;REPL=DEF";
                // e.g.: ODV=1.0;CTV=1
                string[] fields = splitted[1].Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries);
                foreach (string field in fields)
                {
                    // Fields holding more than one '=' are skipped entirely.
                    string[] values = field.Split(new char[] { '=' });

                    if (values.Length == 2)
                    {
                        // e.g.: ODV=1.0
                        switch (values[0])
                        {
                            // A key that appears again overwrites the stored value, and its
                            // validity flag is taken from the last one.
                            case SysOneCodedVersion.VersionInfoKey.OrganisationalDefinitionVersion: // ODV (required)
                                validOrganisational = SysOneCodedVersion.ConvertToFloat(values[1]) != null;
                                this.organisationalDefinitionVersion = values[1];
                                break;
                            case SysOneCodedVersion.VersionInfoKey.ContentVersion: // CTV (required)
                                validContent = SysOneCodedVersion.ConvertToFloat(values[1]) != null;
                                this.contentVersion = values[1];
                                break;
                            // An absent CHV keeps validChange true, but a CHV that does not parse
                            // makes the whole instance invalid.
                            case SysOneCodedVersion.VersionInfoKey.ChangeVersion: // CHV (optional, NOT recommended for device as up - download)
                                if (SysOneCodedVersion.ConvertToFloat(values[1]) == null)
                                {
                                    validChange = false;
                                }

                                this.changeVersion = values[1];
                                break;
                            // The counter rises for each occurrence, so a repeated ItfN can reach
                            // 2 and pass the check below without a valid ItfV.
                            case SysOneCodedVersion.VersionInfoKey.InterfaceName: // ItfN
                                interfaceRequired++;
                                this.interfaceName = values[1];
                                break;
                            case SysOneCodedVersion.VersionInfoKey.InterfaceVersion: // ItfV
                                if (SysOneCodedVersion.ConvertToFloat(values[1]) != null)
                                {
                                    interfaceRequired++;
                                }

                                this.interfaceVersion = values[1];
                                break;
                            case SysOneCodedVersion.VersionInfoKey.ImplementationName: // ImplN
                                implementationRequired++;
                                this.implementationName = values[1];
                                break;
                            case SysOneCodedVersion.VersionInfoKey.ImplementationVersion: // ImplV
                                if (SysOneCodedVersion.ConvertToFloat(values[1]) != null)
                                {
                                    implementationRequired++;
                                }

                                this.implementationVersion = values[1];
                                break;
                            case SysOneCodedVersion.VersionInfoKey.Flavor: // FL (optional)
                                this.flavor = values[1];
                                break;
                            case SysOneCodedVersion.VersionInfoKey.CreationTime: // CT (optional
                                this.creationTime = values[1];
                                break;
                            case SysOneCodedVersion.VersionInfoKey.IncludedLanguages: // INCL (optional)
                                this.includedLanguages = values[1];
                                break;
                            case SysOneCodedVersion.VersionInfoKey.ReplacedLanguages: // REPL (optional)
                                this.replacedLanguages = values[1];
                                break;
                            default:
                                break;
                        }
                    }
                }

                // Interface and implementation data must be either all absent or complete: each
                // name plus a parsable version gives a count of 2.
                this.IsValid = validOrganisational && validContent && validChange && ((interfaceRequired == 0 && implementationRequired == 0) || (interfaceRequired == 2 && implementationRequired == 2));
            }
        }

        /// <summary>
        /// Gets the type of the content, that is, 'AL','DL' or 'SL'
        /// </summary>
        /// <value>Type of the content.</value>
        public string ContentType { get; }

        /// <summary>
        /// Gets or sets the organisational definition version. Only an already set value is replaced, <c>null</c> is ignored.
        /// </summary>
        /// <value>The organisational definition version.</value>
        public string OrganisationalDefinitionVersion
        {
            get
            {
                return this.organisationalDefinitionVersion;
            }

            // The setter only replaces a value that is already set, so it cannot add an optional
            // field that was never provided.
            set
            {
                if (this.organisationalDefinitionVersion != null && value != null)
                {
                    this.organisationalDefinitionVersion = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the content version. Only an already set value is replaced, <c>null</c> is ignored.
        /// </summary>
        /// <value>The content version.</value>
        public string ContentVersion
        {
            get
            {
                return this.contentVersion;
            }

            set
            {
                if (this.contentVersion != null && value != null)
                {
                    this.contentVersion = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the change version, versions of the implementation. Only an already set value is replaced, <c>null</c> is ignored.
        /// </summary>
        /// <value>The change version.</value>
        public string ChangeVersion
        {
            get
            {
                return this.changeVersion;
            }

            set
            {
                if (this.changeVersion != null && value != null)
                {
                    this.changeVersion = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the interface (e.g. ALGSCL:= Generalized App Lib). Only an already set value is replaced, <c>null</c> is ignored.
        /// </summary>
        /// <value>Name of the interface.</value>
        public string InterfaceName
        {
            get
            {
                return this.interfaceName;
            }

            set
            {
                if (this.interfaceName != null && value != null)
                {
                    this.interfaceName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the interface version. Only an already set value is replaced, <c>null</c> is ignored.
        /// </summary>
        /// <value>The interface version.</value>
        public string InterfaceVersion
        {
            get
            {
                return this.interfaceVersion;
            }

            set
            {
                if (this.interfaceVersion != null && value != null)
                {
                    this.interfaceVersion = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the implementation (e.g. ALSIE3= Outline Conrol Solution applications). Only an already set value is replaced, <c>null</c> is ignored.
        /// </summary>
        /// <value>Name of the implementation.</value>
        public string ImplementationName
        {
            get
            {
                return this.implementationName;
            }

            set
            {
                if (this.implementationName != null && value != null)
                {
                    this.implementationName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the implementation version. Only an already set value is replaced, <c>null</c> is ignored.
        /// </summary>
        /// <value>The implementation version.</value>
        public string ImplementationVersion
        {
            get
            {
                return this.implementationVersion;
            }

            set
            {
                if (this.implementationVersion != null && value != null)
                {
                    this.implementationVersion = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the flavor. Only an already set value is replaced, <c>null</c> is ignored.
        /// </summary>
        /// <value>The flavor.</value>
        public string Flavor
        {
            get
            {
                return this.flavor;
            }

            set
            {
                if (this.flavor != null && value != null)
                {
                    this.flavor = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the creation time, an ISO format e.g. 2099-12-16:13. Only an already set value is replaced, <c>null</c> is ignored.
        /// </summary>
        /// <value>The creation time.</value>
        public string CreationTime
        {
            get
            {
                return this.creationTime;
            }

            set
            {
                if (this.creationTime != null && value != null)
                {
                    this.creationTime = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the included languages. Only an already set value is replaced, <c>null</c> is ignored.
        /// </summary>
        /// <value>The included languages.</value>
        public string IncludedLanguages
        {
            get
            {
                return this.includedLanguages;
            }

            set
            {
                if (this.includedLanguages != null && value != null)
                {
                    this.includedLanguages = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the replaced languages. Only an already set value is replaced, <c>null</c> is ignored.
        /// </summary>
        /// <value>The replaced languages.</value>
        public string ReplacedLanguages
        {
            get
            {
                return this.replacedLanguages;
            }

            set
            {
                if (this.replacedLanguages != null && value != null)
                {
                    this.replacedLanguages = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        public bool IsValid { get; }

        /// <summary>
        /// Gets the S1 coded version.
        /// </summary>
        public string S1CodedVersion
        {
            get
            {
                // The text is built once and cached. Setters called after the first read do not
                // change what this returns.
                if (this.IsValid && this.codedVersion == null)
                {
                    this.codedVersion = this.GetCodedVersion();
                }

                // An invalid instance always returns an empty string.
                return this.codedVersion ?? string.Empty;
            }
        }

        /// <summary>
        /// Compares the versions.
        /// </summary>
        /// <param name="versionA">First version to compare.</param>
        /// <param name="versionB">Second version to compare.</param>
        /// <returns>
        /// Zero if both are equal or both are invalid.
        /// Less than zero if both are valid and versionA is less than versionB.
        /// Greater than zero otherwise.
        /// </returns>
        public static int CompareVersions(string versionA, string versionB)
        {
            float? versionAValue = ConvertToFloat(versionA);
            float? versionBValue = ConvertToFloat(versionB);

            // Nullable comparisons treat two unparsable versions as equal. A single unparsable
            // version makes "<" false, so the result is 1 whichever side failed.
            if (versionAValue == versionBValue)
            {
                return 0;
            }

            if (versionAValue < versionBValue)
            {
                return -1;
            }

            return 1;
        }

        /// <summary>
        /// Gets the coded version.
        /// </summary>
        /// <returns>The coded version.</returns>
        private string GetCodedVersion()
        {
            StringBuilder builder = new StringBuilder();

            float? odv = SysOneCodedVersion.ConvertToFloat(this.organisationalDefinitionVersion);
            float? ctv = SysOneCodedVersion.ConvertToFloat(this.contentVersion);
            float? chv = SysOneCodedVersion.ConvertToFloat(this.changeVersion);

            // required
            builder.AppendFormat(CultureInfo.InvariantCulture, "{0}:{1}={2};{3}={4};", this.ContentType, SysOneCodedVersion.VersionInfoKey.OrganisationalDefinitionVersion, odv != null ? this.organisationalDefinitionVersion : "0", SysOneCodedVersion.VersionInfoKey.ContentVersion, ctv != null ? this.contentVersion : "0");

            // optional
            if (chv != null)
            {
                // Optional fields are added in a fixed order, each ending with ';', e.g.
                // "AL:ODV=1.0;CTV=1;CHV=0;".
                builder.AppendFormat(CultureInfo.InvariantCulture, "{0}={1};", SysOneCodedVersion.VersionInfoKey.ChangeVersion, this.changeVersion);
            }

            // optional, required together with implementation
            if (this.interfaceName != null)
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, "{0}={1};", SysOneCodedVersion.VersionInfoKey.InterfaceName, this.interfaceName);
            }

            float? itfv = SysOneCodedVersion.ConvertToFloat(this.interfaceVersion);
            // An interface version that does not parse is left out, while the interface name is
            // still written.
            if (itfv != null)
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, "{0}={1};", SysOneCodedVersion.VersionInfoKey.InterfaceVersion, this.interfaceVersion);
            }

            // optional, required together with implementation
            if (this.implementationName != null)
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, "{0}={1};", SysOneCodedVersion.VersionInfoKey.ImplementationName, this.implementationName);
            }

            if (SysOneCodedVersion.ConvertToFloat(this.implementationVersion) != null)
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, "{0}={1};", SysOneCodedVersion.VersionInfoKey.ImplementationVersion, this.implementationVersion);
            }

            if (this.flavor != null)
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, "{0}={1};", SysOneCodedVersion.VersionInfoKey.Flavor, this.flavor);
            }

            if (this.creationTime != null)
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, "{0}={1};", SysOneCodedVersion.VersionInfoKey.CreationTime, this.creationTime);
            }

            if (this.includedLanguages != null)
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, "{0}={1};", SysOneCodedVersion.VersionInfoKey.IncludedLanguages, this.includedLanguages);
            }

            if (this.replacedLanguages != null)
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, "{0}={1};", SysOneCodedVersion.VersionInfoKey.ReplacedLanguages, this.replacedLanguages);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Converts to float.
        /// </summary>
        /// <param name="version">The version.</param>
        /// <returns>Float or <c>null</c> if failed.</returns>
        private static float? ConvertToFloat(string version)
        {
            float value;
            // Only digits and a decimal point are allowed. A sign, spaces or thousands separators
            // fail, so "-1" and " 1" are treated as invalid versions.
            if (!float.TryParse(version ?? string.Empty, System.Globalization.NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
            {
                return null;
            }

            return value;
        }

        /// <summary>
        /// Version coded string version key.
        /// </summary>
        private struct VersionInfoKey
        {
            /// <summary>
            /// The odv.
            /// </summary>
            public const string OrganisationalDefinitionVersion = "ODV";

            // Content version

            /// <summary>
            /// The ctv.
            /// </summary>
            public const string ContentVersion = "CTV";

            // Change version - optional

            /// <summary>
            /// The chv.
            /// </summary>
            public const string ChangeVersion = "CHV";

            // Interface, group of data for proper used - optional

            /// <summary>
            /// The item name.
            /// </summary>
            public const string InterfaceName = "ItfN";

            /// <summary>
            /// The item version.
            /// </summary>
            public const string InterfaceVersion = "ItfV";

            // Implementation, placement of the content - optional

            /// <summary>
            /// The implementation name.
            /// </summary>
            public const string ImplementationName = "ImplN";

            /// <summary>
            /// The implementation version.
            /// </summary>
            public const string ImplementationVersion = "ImplV";

            // Flavor - optional

            /// <summary>
            /// The flavor.
            /// </summary>
            public const string Flavor = "FL";

            // Creation time, format 'YYYY-MM-DDThh:mm:ss' (e.g. 2009-10-23T13:45:30) - optional

            /// <summary>
            /// The creation time.
            /// </summary>
            public const string CreationTime = "CT";

            // Included languages - optional

            /// <summary>
            /// The included languages.
            /// </summary>
            public const string IncludedLanguages = "INCL";

            // Replaced languages - optional

            /// <summary>
            /// The replaced languages.
            /// </summary>
            public const string ReplacedLanguages = "REPL";
        }
    }
}
