using System;
using Siemens.SelvoLor.Basics.Basics.Interfaces;

internal sealed class CryptoProvider : IAbtCryptoProvider
{
    /// <summary>
    /// Member variable for instance of class
    /// </summary>
    private static Lazy<IAbtCryptoProvider> instance = new Lazy<IAbtCryptoProvider>(() => new CryptoProvider());

    /// <summary>
    /// Private constructor
    /// </summary>
    private CryptoProvider() {}

    /// <summary>
    /// Returns the single instance of this class
    /// </summary>
    /// <returns></returns>
    public static IAbtCryptoProvider GetInstance()
    {
        return instance.Value;
    }

    /// <summary>
    /// Decrypt Simple string
    /// </summary>
    /// <param name="strData">encrypted string</param>
    /// <param name="deCryptedstring">decrypted string</param>
    /// <returns>success true, fail false</returns>
    public bool DecryptUnicode(string strData, out string deCryptedstring)
    {
        // Returns false on failure; the out value is then whatever the helper assigned.
        return NativeStubs.TryResolveCode(strData, out deCryptedstring);
    }

    public System.IO.Stream StringToStream(string val)
    {
        return NativeStubs.OpenStream(val);
    }
}
