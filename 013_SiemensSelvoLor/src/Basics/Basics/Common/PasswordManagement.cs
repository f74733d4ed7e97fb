using System;
using System.Globalization;
using System.Security.Cryptography;
using Siemens.SelvoLor.Basics.Basics.Environment;
using Siemens.SelvoLor.Basics.Security;

namespace Siemens.SelvoLor.Basics.Basics.Common
{
    /// <summary>
    /// Governs password hash generation and other password management features.
    /// </summary>
    public class PasswordManagement
    {
        /// <summary>
        /// Generates hash for a password string. Uses Salt if withSalt is true.
        /// This method can be used to generate hash using MD5 and PBKDF2-SH1.
        /// </summary>
        /// <param name="numberOfIterations">Default = 1024</param>
        public static HashResult ComputeHash(string password, PasswordAlgorithm hashAlgorithm, bool withSalt = true, Int32 numberOfIterations = 1024)
        {
            // null is returned when SecurityHelper reports failure for MD5, when Pbkdf2Sh1 is
            // requested with withSalt false, and for any other algorithm value.
            HashResult hashResult = null;
            byte[] computedHash;

            switch (hashAlgorithm)
            {
                case PasswordAlgorithm.MD5:
                    string tempMD5;
                    if (SecurityHelper.ComputeHash(password, SecurityHelper.SecurityHashAlgorithm.MD5, out computedHash, out tempMD5, withSalt))
                    {
                        // The MD5 result stores no salt and keeps IterationCount 1 even when
                        // withSalt is true.
                        hashResult = new HashResult(PasswordAlgorithm.MD5, null, computedHash);
                    }
                    break;
                case PasswordAlgorithm.Pbkdf2Sh1:
                    if (withSalt)
                    {
                        // A new random salt is generated on every call, so hashing the same
                        // password twice gives different bytes. To verify a password, reuse the
                        // stored Salt and IterationCount.
                        var salt = SecurityHelper.GenrateRandomSalt();
                        using (var pbkdf2 = new Rfc2898DeriveBytes(password, salt, numberOfIterations))
                        {
                            // With this constructor Rfc2898DeriveBytes uses HMAC-SHA1, and 20
                            // bytes is one full SHA-1 output.
                            computedHash = pbkdf2.GetBytes(20);
                            hashResult = new HashResult(PasswordAlgorithm.Pbkdf2Sh1, salt, computedHash, numberOfIterations);
                        }
                    }
                    break;
            }
            return hashResult;
        }

    }


    /// <summary>
    /// Holds algorithm information and computed hash detail.
    /// </summary>
    public class HashResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HashResult"/> class.
        /// </summary>
        /// <param name="algorithm">The algorithm.</param>
        /// <param name="salt">The salt array.</param>
        /// <param name="computedHash">The computed hash.</param>
        /// <param name="iterationCount">The iteration count.</param>
        public HashResult(PasswordAlgorithm algorithm, byte[] salt, byte[] computedHash, int iterationCount = 1)
        {
            Algorithm = algorithm;
            Salt = salt;
            ComputedHash = computedHash;
            // IterationCount defaults to 1 for results that are not iterated.
            IterationCount = iterationCount;
        }

        /// <summary>
        /// Gets  the type of algorithm used to compute the hash.
        /// </summary>
        public PasswordAlgorithm Algorithm { get; internal set; }

        /// <summary>
        /// Gets the salt bytes, if any.
        /// </summary>
        public byte[] Salt { get; internal set; }

        /// <summary>
        /// Gets the iteration count, if any.
        /// </summary>
        public int IterationCount { get; internal set; }

        /// <summary>
        /// Gets the computed hash bytes.
        /// </summary>
        public byte[] ComputedHash { get; internal set; }

        #region Conversion Methods

        public string GetComputedHashAsHexString()
        {
            return GetHexStringFromByteArray(ComputedHash);
        }

        public string GetSaltAsHexString()
        {
            return GetHexStringFromByteArray(Salt);
        }

        /// <summary>
        /// Returns lower-case hex without separators, for example {0xAB, 0x01} gives "ab01". A null
        /// or empty array gives an empty string.
        /// </summary>
        private string GetHexStringFromByteArray(byte[] byteArray)
        {
            string hexString = string.Empty;

            if (byteArray != null && byteArray.Length > 0)
            {
                hexString = BitConverter.ToString(byteArray).ToLower(CultureInfo.InvariantCulture);
                hexString = hexString.Replace("-", string.Empty);
            }
            return hexString;
        }

        #endregion
    }
}
