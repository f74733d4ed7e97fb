/*
 * Computes and checks salted text hashes, applies a minimum password length, and derives a short
 * number from a file's contents. ComputeHash appends the salt to the UTF-8 text before hashing and
 * then appends the same salt to the digest, so a stored value is the digest followed by the salt.
 * VerifyHash reads the salt back from the bytes after the digest length, hashes the text again
 * with it and compares byte by byte. The authentication wrappers fix the algorithm to MD5 and
 * convert hex strings through StringToByteArray.
 */
namespace Siemens.SelvoLor.Basics.Security
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    using Siemens.SelvoLor.Basics.LoggerCs;

    public static class SecurityHelper
    {
        /// <summary>
        /// Length of a generated salt, so a salted MD5 result is 16 digest bytes plus 8 salt bytes:
        /// 24 bytes, or 48 hex characters.
        /// </summary>
        internal const int SaltSize = 8;

        public enum SecurityHashAlgorithm
        {
            /// <summary>
            /// Numbering starts at 1, so default(SecurityHashAlgorithm) is 0, which matches no
            /// member and takes the unsupported branch in both ComputeHash and VerifyHash.
            /// </summary>
            MD5 = 1,

            SHA1,

            SHA256,

            SHA384,

            SHA512,
        }

        public static bool ComputeHashForAuthentication(string plainText, out byte[] hashResult, out string hashResultAsHexString, bool withSalt = true)
        {
            // With the default withSalt, a fresh random salt is drawn each time, so the same text
            // gives a different result on every call, and VerifyHashForAuthentication accepts any
            // of them.
            return ComputeHash(plainText, SecurityHashAlgorithm.MD5, out hashResult, out hashResultAsHexString, withSalt);
        }

        public static bool VerifyHashForAuthentication(string plainText, string givenHashAsHexString)
        {
            // The hex string must be non-null, even in length and made only of hex digits,
            // otherwise the conversion throws before any comparison takes place.
            return VerifyHash(plainText, SecurityHashAlgorithm.MD5, StringToByteArray(givenHashAsHexString));
        }

        public static bool ValidatePassword(string pw, out string errorMessage)
        {
            errorMessage = null;
            var valid = false;

            // Only the length is checked, so any text of six or more characters, such as "aaaaaa",
            // passes, while null, empty or shorter text fails.
            if (!string.IsNullOrEmpty(pw))
            {
                if (pw.Length >= 6)
                    valid = true;
            }

            if (!valid)
            {
                // The message is read from the assembly resources, so its language follows the
                // resource culture.
                errorMessage = Siemens.SelvoLor.Basics.Basics.Properties.Resources.ErrorInvalidPassword;
            }

            return valid;
        }

        /// <summary>
        /// Unsalted, so the same password always gives the same hex string and can be compared by
        /// plain string equality. VerifyHashForAuthentication also accepts this form, because it
        /// finds zero salt bytes after the digest. A null or empty password gives an empty string,
        /// because hashing fails.
        /// </summary>
        public static string CalculateHash(string plainPassword)
        {
            byte[] hashResult = null;
            var hashResultAsHexString = string.Empty;
            _ = ComputeHashForAuthentication(plainPassword, out hashResult, out hashResultAsHexString, false);
            return hashResultAsHexString;
        }

        public static uint GetFileHash(string filePath)
        {
            uint fileHash = 0;
            // A missing file returns 0 without logging, and the whole file is read into memory
            // before hashing.
            if (File.Exists(filePath))
            {
                try
                {
                    var fileBytes = File.ReadAllBytes(filePath);
                    using (var shaM = new SHA256Managed())
                    {
                        var hash = shaM.ComputeHash(fileBytes);
                        if (hash.Length > 1)
                        {
                            byte hashValue = hash[0];
                            byte hashValue2 = hash[1];
                            for (var i = 2; i < hash.Length; i += 2)
                            {
                                hashValue = (byte)(hashValue ^ hash[i]);
                                if (i + 1 < hash.Length)
                                {
                                    hashValue2 = (byte)(hashValue ^ hash[i + 1]);
                                }
                            }

                            // The result is at most 255 * 255 + 255 = 65280, so it always fits in
                            // 16 bits.
                            fileHash = hashValue * (uint)byte.MaxValue + hashValue2;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An error is logged and 0 is returned, the same value as for a missing file.
                    Logger.GetLogger(typeof(SecurityHelper))
                        .LogError($"Exception during attempt to calculate hash for {filePath}: {ex.Message}");
                    return 0;
                }
            }

            return fileHash;
        }

        /// <summary>
        /// For MD5 with a 24-byte given value, bytes 16 to 23 are taken as the salt, the text is
        /// hashed again with them, and the new 24-byte result must match the given value exactly.
        /// </summary>
        internal static bool VerifyHash(string plainText, SecurityHashAlgorithm hashAlgorithm, byte[] givenHashValue)
        {
            if (string.IsNullOrEmpty(plainText) || givenHashValue == null)
            {
                return false;
            }

            var hashValueIsVerified = false;
            var hashValueInBytes = givenHashValue;

            var hashAlgoHashSize = 0;
            var hashAlgoHashSizeInBytes = 0;
            var hashValueToVerify = true;
            switch (hashAlgorithm)
            {
                case SecurityHashAlgorithm.SHA1:
                    hashAlgoHashSize = 160;
                    break;

                case SecurityHashAlgorithm.SHA256:
                    hashAlgoHashSize = 256;
                    break;

                case SecurityHashAlgorithm.SHA384:
                    hashAlgoHashSize = 384;
                    break;

                case SecurityHashAlgorithm.SHA512:
                    hashAlgoHashSize = 512;
                    break;

                case SecurityHashAlgorithm.MD5:
                    hashAlgoHashSize = 128;
                    break;

                default:
                    // An unknown algorithm leaves hashValueIsVerified false, so the method returns
                    // false without hashing.
                    hashValueToVerify = false;
                    break;
            }

            if (hashValueToVerify)
            {
                // Sizes are in bits and are divided by 8 to give the digest length in bytes, for
                // example 256 / 8 = 32 for SHA256.
                hashAlgoHashSizeInBytes = hashAlgoHashSize / 8;
                if (hashValueInBytes.Length < hashAlgoHashSizeInBytes)
                {
                    return false;
                }

                var saltBytes = new byte[hashValueInBytes.Length - hashAlgoHashSizeInBytes];
                Array.Copy(hashValueInBytes, hashAlgoHashSizeInBytes, saltBytes, 0, saltBytes.Length);
                // The extracted salt is passed as a non-null array, so ComputeHash does not draw a
                // new random one, and an empty array means no salt.
                if (ComputeHash(plainText, hashAlgorithm, saltBytes, out var hashResult))
                {
                    // When rehashing succeeds the lengths match, because the result is again the
                    // digest followed by the same salt.
                    if (givenHashValue.Length == hashResult.Length)
                    {
                        hashValueIsVerified = true;
                        for (var index = 0; index < givenHashValue.Length; index++)
                        {
                            if (givenHashValue[index] != hashResult[index])
                            {
                                hashValueIsVerified = false;
                                break;
                            }
                        }
                    }
                }
            }

            return hashValueIsVerified;
        }

        internal static bool ComputeHashNoSalt(string plainText, SecurityHashAlgorithm hashAlgorithm, out byte[] hashResult)
        {
            // An empty array rather than null means no salt, so the digest comes back with nothing
            // appended.
            return ComputeHash(plainText, hashAlgorithm, new byte[0], out hashResult);
        }

        internal static bool ComputeHashWithSalt(string plainText, SecurityHashAlgorithm hashAlgorithm, out byte[] hashResult)
        {
            // Passing null makes ComputeHash generate a random salt.
            return ComputeHash(plainText, hashAlgorithm, null, out hashResult);
        }

        internal static bool ComputeHash(string plainText, SecurityHashAlgorithm hashAlgorithm, out byte[] hashResult, out string hashResultAsHexString, bool withSalt)
        {
            var hashCalculated = false;
            hashResultAsHexString = string.Empty;
            hashResult = null;

            if (withSalt)
            {
                hashCalculated = ComputeHashWithSalt(plainText, hashAlgorithm, out hashResult);
            }
            else
            {
                hashCalculated = ComputeHashNoSalt(plainText, hashAlgorithm, out hashResult);
            }

            if (hashCalculated)
            {
                // BitConverter produces uppercase pairs joined by dashes, such as "0A-FF";
                // lowering the case and removing the dashes gives "0aff".
                hashResultAsHexString = BitConverter.ToString(hashResult).ToLower(CultureInfo.InvariantCulture);
                hashResultAsHexString = hashResultAsHexString.Replace("-", string.Empty);
            }

            return hashCalculated;
        }

        internal static bool ComputeHash(string plainText, SecurityHashAlgorithm hashAlgorithm, byte[] saltBytes, out byte[] outHashResult)
        {
            outHashResult = null;
            // Null or empty text fails before any salt is drawn, so the caller gets false and a
            // null result.
            if (string.IsNullOrEmpty(plainText))
            {
                return false;
            }

            var hashCalculated = false;
            HashAlgorithm hashProvider = null;
            var hashAlgorithmSupported = true;

            try
            {
                if (saltBytes == null)
                {
                    // A null salt is replaced by a random one, which is appended to both the input
                    // and the output so that VerifyHash can recover it.
                    saltBytes = GenrateRandomSalt();
                }

                var plainTextBytes = Encoding.UTF8.GetBytes(plainText);

                // The input is laid out as the text bytes followed by the salt bytes, so "abc"
                // with an 8-byte salt hashes 11 bytes.
                var plainTextWithSaltBytes = new byte[plainTextBytes.Length + saltBytes.Length];
                Array.Copy(plainTextBytes, plainTextWithSaltBytes, plainTextBytes.Length);
                Array.Copy(saltBytes, 0, plainTextWithSaltBytes, plainTextBytes.Length, saltBytes.Length);

                switch (hashAlgorithm)
                {
                    case SecurityHashAlgorithm.SHA1:
                        hashProvider = new SHA1Managed();
                        break;

                    case SecurityHashAlgorithm.SHA256:
                        hashProvider = new SHA256Managed();
                        break;

                    case SecurityHashAlgorithm.SHA384:
                        hashProvider = new SHA384Managed();
                        break;

                    case SecurityHashAlgorithm.SHA512:
                        hashProvider = new SHA512Managed();
                        break;

                    case SecurityHashAlgorithm.MD5:
                        hashProvider = new MD5CryptoServiceProvider();
                        break;

                    default:
                        hashAlgorithmSupported = false;
                        break;
                }

                if (hashAlgorithmSupported && hashProvider != null)
                {
                    var hashResultAsByteArray = hashProvider.ComputeHash(plainTextWithSaltBytes);
                    // The output is laid out as the digest followed by the salt, which is the
                    // layout VerifyHash expects when it splits at the digest length.
                    var hashResultWithSalt = new byte[hashResultAsByteArray.Length + saltBytes.Length];

                    Array.Copy(hashResultAsByteArray, hashResultWithSalt, hashResultAsByteArray.Length);
                    Array.Copy(saltBytes, 0, hashResultWithSalt, hashResultAsByteArray.Length, saltBytes.Length);
                    outHashResult = hashResultWithSalt;
                    hashCalculated = true;
                }
            }
            catch (CryptographicException cEx)
            {
                Logger.GetLogger(typeof(SecurityHelper)).LogError(cEx);
                hashCalculated = false;
            }
            catch (EncoderFallbackException encEx)
            {
                Logger.GetLogger(typeof(SecurityHelper)).LogError(encEx);
                hashCalculated = false;
            }
            finally
            {
                // Runs on every path, including the unsupported-algorithm case, where hashProvider
                // stays null.
                hashProvider?.Dispose();
            }

            return hashCalculated;
        }

        internal static byte[] GenrateRandomSalt()
        {
            var salt = new byte[SaltSize];
            using (var saltRndGenerator = new RNGCryptoServiceProvider())
            {
                // GetNonZeroBytes leaves no zero byte in the salt.
                saltRndGenerator.GetNonZeroBytes(salt);
            }

            return salt;
        }

        internal static byte[] StringToByteArray(string hex)
        {
            // Parses the two characters at each even index as one base-16 byte, so "0aff" gives {
            // 0x0A, 0xFF }; upper and lower case both parse.
            return Enumerable.Range(0, hex.Length)
                     .Where(x => x % 2 == 0)
                     .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                     .ToArray();
        }
    }
}
