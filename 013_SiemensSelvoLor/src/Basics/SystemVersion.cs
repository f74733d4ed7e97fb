/*
 * Represents a two-part numeric version, major and minor, each held as an unsigned 16-bit value.
 * It parses "major.minor" text through a named-group regex, formats back to the same text, and
 * orders versions by major number first, then minor. Equality, hashing and every comparison reduce
 * to the operators == and <, > over the two numbers. Undefined, with both parts at their maximum,
 * is the result when parsing fails.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Siemens.SelvoLor.Basics
{
    public struct SystemVersion : IEquatable<SystemVersion>, IComparable
    {
        public SystemVersion(ushort majorVersion, ushort minorVersion)
        {
            MajorVersion = majorVersion;
            MinorVersion = minorVersion;
        }

        public ushort MajorVersion { get; private set; }
        public ushort MinorVersion { get; private set; }

        /// <summary>
        /// Returns 1 when the major version is exactly 300 and 0 for every other value.
        /// </summary>
        public static ushort GetMissingMinorVersion(ushort majorVersion)
        {
            return (ushort)((majorVersion == 300) ? 1 : 0);
        }

        /// <summary>
        /// Example: "12.3" gives 12.3. "70000.1" matches the regex but fails because 70000
        /// overflows ushort. "1.2.3" and " 1.2" fail the anchored pattern. On any failure the out
        /// value is Undefined and the result is false.
        /// </summary>
        public static bool TryParse(string systemVersionString, out SystemVersion systemVersion)
        {
            if (!string.IsNullOrEmpty(systemVersionString))
            {
                Match match = SystemVersionRegex.Match(systemVersionString);
                if (match.Success)
                {
                    ushort majorVersion, minorVersion;
                    // NumberStyles.None accepts only digits. The regex has already guaranteed
                    // this, so these calls fail only on overflow.
                    if ((ushort.TryParse(match.Groups[RegexGroup.MajorVersion].Value, NumberStyles.None, CultureInfo.InvariantCulture, out majorVersion)) &&
                        (ushort.TryParse(match.Groups[RegexGroup.MinorVersion].Value, NumberStyles.None, CultureInfo.InvariantCulture, out minorVersion)))
                    {
                        systemVersion = new SystemVersion(majorVersion, minorVersion);
                        return true;
                    }
                }
            }

            systemVersion = Undefined;
            return false;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}.{1}", MajorVersion, MinorVersion);
        }

        public int CompareTo(object obj)
        {
            // The 'as' cast to a nullable struct yields no value for null and for any other type.
            SystemVersion? version = obj as SystemVersion?;
            if (!version.HasValue)
            {
                // Null and foreign objects are treated as smaller than any version.
                return 1;
            }

            return Compare(this, version.Value);
        }

        public override bool Equals(object obj)
        {
            return ((obj is SystemVersion) && (this == (SystemVersion)obj));
        }

        public override int GetHashCode()
        {
            // XOR makes 1.2 and 2.1 hash alike. Equal versions still always share a hash.
            return MajorVersion.GetHashCode() ^ MinorVersion.GetHashCode();
        }

        public static bool operator ==(SystemVersion x, SystemVersion y)
        {
            return (x.MajorVersion == y.MajorVersion) && (x.MinorVersion == y.MinorVersion);
        }

        public static bool operator !=(SystemVersion x, SystemVersion y)
        {
            return !(x == y);
        }

        public static bool operator <(SystemVersion x, SystemVersion y)
        {
            return (x.MajorVersion < y.MajorVersion) || ((x.MajorVersion == y.MajorVersion) && (x.MinorVersion < y.MinorVersion));
        }

        public static bool operator >(SystemVersion x, SystemVersion y)
        {
            return (x.MajorVersion > y.MajorVersion) || ((x.MajorVersion == y.MajorVersion) && (x.MinorVersion > y.MinorVersion));
        }

        public static bool operator <=(SystemVersion x, SystemVersion y)
        {
            return (x < y) || (x == y);
        }

        public static bool operator >=(SystemVersion x, SystemVersion y)
        {
            return (x > y) || (x == y);
        }

        public static int Compare(SystemVersion x, SystemVersion y)
        {
            if (x < y)
            {
                return -1;
            }
            if (x > y)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Boxes the argument and routes it through Equals(object), so the result matches operator
        /// ==.
        /// </summary>
        bool IEquatable<SystemVersion>.Equals(SystemVersion other)
        {
            return Equals(other);
        }

        private struct RegexGroup
        {
            public const string MajorVersion = "MJV";
            public const string MinorVersion = "MNV";
        }

        /// <summary>
        /// Major and minor each need at least one digit, separated by one dot, with nothing before
        /// or after.
        /// </summary>
        private static Regex SystemVersionRegex = new Regex(string.Format(CultureInfo.InvariantCulture, "^(?<{0}>[0-9]+)\\.(?<{1}>[0-9]+)$", RegexGroup.MajorVersion,
            RegexGroup.MinorVersion), RegexOptions.Compiled);

        /// <summary>
        /// Because 65535.65535 is the largest pair, Undefined sorts after every other version.
        /// Parsing "65535.65535" yields a value equal to it.
        /// </summary>
        public static readonly SystemVersion Undefined = new SystemVersion(ushort.MaxValue, ushort.MaxValue);
        public static readonly SystemVersion LatestTexts = Undefined;
    }
}
