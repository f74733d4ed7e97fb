using System;
using System.Security.Cryptography;
using System.Text;

namespace Siemens.SelvoLor.Common.Pbfunc
{
    /// <summary>
    /// Derives the credential token DICP requests carry as auth token: PBKDF2 (HMAC-SHA1) over the
    /// password, salted with the function name and the user name, Base64-encoded.
    /// </summary>
    internal static class Pbfunction
    {
        private const int Iterations = 1000;
        private const int KeyLength = 32;

        /// <summary>
        /// What the token is derived for; the name is part of the salt.
        /// </summary>
        public enum Func
        {
            GetIP = 0,
            PBKDF2 = 1,
        }

        public static string ToPbFunc(Func function, string username, string password)
        {
            byte[] salt = Encoding.UTF8.GetBytes("Pbfunction:" + function.ToString() + ":" + (username ?? string.Empty));
            using (var pbkdf2 = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(password ?? string.Empty), salt, Iterations))
            {
                return Convert.ToBase64String(pbkdf2.GetBytes(KeyLength), Base64FormattingOptions.None);
            }
        }
    }
}
