using System;
using System.Text;

namespace Siemens.SelvoLor.Common.Pbfunc
{
    /// <summary>
    /// Builds the function token sent as auth token with a DICP configure request: the function
    /// name and the credentials, joined by ';' and Base64-encoded (UTF-8).
    /// </summary>
    internal static class Pbfunction
    {
        /// <summary>
        /// Functions a token can be issued for.
        /// </summary>
        public enum Func
        {
            GetIP = 0,
        }

        public static string ToPbFunc(Func function, string username, string password)
        {
            string plain = function.ToString() + ";" + username + ";" + password;
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(plain), Base64FormattingOptions.None);
        }
    }
}
