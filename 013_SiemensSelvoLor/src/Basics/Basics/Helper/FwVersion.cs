using System;
using System.Text.RegularExpressions;

namespace Siemens.SelvoLor.Basics.Basics.Helper
{
    /// <summary>
    /// Firmware version structure
    /// </summary>
    public class FwVersion
    {
        private uint sysVersion;
        private uint sysRevision;
        private uint package;
        private uint buildNumber;
        private bool syntaxOK;
        private string version = string.Empty;
        private string additionalInfo = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="FwVersion"/> class.
        /// </summary>
        /// <param name="firmareVersion">The firmare version.</param>
        public FwVersion(string firmareVersion)
        {
            if (firmareVersion != null)
            {
                this.version = firmareVersion;
            }

            // Any null or unparsable input leaves SyntaxOK false and all numeric parts zero or
            // partly filled.
            this.syntaxOK = this.TryParse(this.version);
        }

        /// <summary>
        /// Gets the firmware version.
        /// </summary>
        /// <value>
        /// The firmware version.
        /// </value>
        public string FirmwareVersion
        {
            get { return this.version; }
        }

        /// <summary>
        /// Gets the sys version.
        /// </summary>
        /// <value>
        /// The sys version.
        /// </value>
        public uint SysVersion
        {
            get { return this.sysVersion; }
        }

        /// <summary>
        /// Gets the sys revision.
        /// </summary>
        /// <value>
        /// The sys revision.
        /// </value>
        public uint SysRevision
        {
            get { return this.sysRevision; }
        }

        /// <summary>
        /// Gets the package.
        /// </summary>
        /// <value>
        /// The package.
        /// </value>
        public uint Package
        {
            get { return this.package; }
        }

        /// <summary>
        /// Gets the build number.
        /// </summary>
        /// <value>
        /// The build number.
        /// </value>
        public uint BuildNumber
        {
            get { return this.buildNumber; }
        }

        /// <summary>
        /// Gets the additional info.
        /// </summary>
        /// <value>
        /// The additional info.
        /// </value>
        public string AdditionalInfo
        {
            get { return this.additionalInfo; }
        }

        /// <summary>
        /// Gets a value indicating whether [syntax ok].
        /// </summary>
        /// <value>
        /// <c>true</c> if [syntax ok]; otherwise, <c>false</c>.
        /// </value>
        public bool SyntaxOK
        {
            get { return this.syntaxOK; }
        }

        /// <summary>
        /// Compares the specified version1.
        /// </summary>
        /// <param name="version1">The version1.</param>
        /// <param name="version2">The version2.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">Version1 is null or its syntax not ok.;version1
        /// or
        /// Version2 is null or its syntax not ok.;version2</exception>
        public static int Compare(FwVersion version1, FwVersion version2)
        {
            if (version1 == null || !version1.SyntaxOK)
            {
                throw new ArgumentException($"Version1 is null or its syntax not ok.", nameof(version1));
            }

            if (version2 == null || !version2.SyntaxOK)
            {
                throw new ArgumentException($"Version2 is null or its syntax not ok.", nameof(version2));
            }

            // Fields are compared in order of significance: system version, revision, package,
            // build; AdditionalInfo is ignored.
            if (version1.SysVersion > version2.SysVersion)
            {
                return 1;
            }

            if (version1.SysVersion < version2.SysVersion)
            {
                return -1;
            }

            if (version1.SysRevision > version2.SysRevision)
            {
                return 1;
            }

            if (version1.SysRevision < version2.SysRevision)
            {
                return -1;
            }

            if (version1.Package > version2.Package)
            {
                return 1;
            }

            if (version1.Package < version2.Package)
            {
                return -1;
            }

            if (version1.BuildNumber > version2.BuildNumber)
            {
                return 1;
            }

            if (version1.BuildNumber < version2.BuildNumber)
            {
                return -1;
            }

            return 0;
        }

        private bool TryParse(string firmareVersion)
        {
            if (string.IsNullOrEmpty(firmareVersion))
            {
                return false;
            }

            Regex regEx = new Regex(@"v(?<SysVersion>[0-9][0-9]).(?<SysRevision>[0-9][0-9]).(?<FwPackage>[0-9]+).(?<FwBuild>[0-9]+)(?<AdditionalInfo>([:][a-zA-Z0-9.-]+)*)");

            Match m = regEx.Match(firmareVersion);

            if (!m.Success)
            {
                // The fallback accepts any number of digits per part and an optional run of V, and
                // its additional info has no leading colon.
                Regex regEx2 = new Regex(@"[V]*(?<SysVersion>[0-9]+).(?<SysRevision>[0-9]+).(?<FwPackage>[0-9]+).(?<FwBuild>[0-9]+)(?<AdditionalInfo>([a-zA-Z0-9.-]+)*)");

                m = regEx2.Match(firmareVersion);
                if (!m.Success)
                {
                    return false;
                }
            }

            Group sysVersionGroup = m.Groups["SysVersion"];
            if (!sysVersionGroup.Success)
            {
                return false;
            }

            // A group too large for uint fails parsing and makes the version invalid.
            if (!uint.TryParse(sysVersionGroup.Value, out this.sysVersion))
            {
                return false;
            }

            Group sysRevisionGroup = m.Groups["SysRevision"];
            if (!sysRevisionGroup.Success)
            {
                return false;
            }

            if (!uint.TryParse(sysRevisionGroup.Value, out this.sysRevision))
            {
                return false;
            }

            Group packageGroup = m.Groups["FwPackage"];
            if (!packageGroup.Success)
            {
                return false;
            }

            if (!uint.TryParse(packageGroup.Value, out this.package))
            {
                return false;
            }

            Group fwBuildGroup = m.Groups["FwBuild"];
            if (!fwBuildGroup.Success)
            {
                return false;
            }

            if (!uint.TryParse(fwBuildGroup.Value, out this.buildNumber))
            {
                return false;
            }

            Group additionalInfoGroup = m.Groups["AdditionalInfo"];
            if (additionalInfoGroup.Success)
            {
                this.additionalInfo = additionalInfoGroup.Value;
            }

            return true;
        }
    }
}
