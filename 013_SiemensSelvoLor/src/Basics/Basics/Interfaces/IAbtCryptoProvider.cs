using System.IO;

namespace Siemens.SelvoLor.Basics.Basics.Interfaces
{
    /// <summary>
    /// Provides conversion and decryption helpers.
    /// </summary>
    public interface IAbtCryptoProvider
    {
        /// <summary>
        /// Converts a string into stream.
        /// </summary>
        /// <param name="source"> input string. </param>
        /// <returns></returns>
        Stream StringToStream(string source);

        /// <summary>
        /// Decrypts cipherString to decryptedString.
        /// </summary>
        /// <param name="cipherString"></param>
        /// <param name="decryptedString"></param>
        /// <returns></returns>
        bool DecryptUnicode(string cipherString, out string decryptedString);
    }
}
