/*
 * Stores connection settings as a string-keyed dictionary behind IConnectionSettings; the config
 * read and write calls throw NotSupportedException instead of returning a result.
 */
using System;
using System.Collections.Generic;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;

internal sealed class ConnectionSettings : IConnectionSettings
{
    private IDictionary<string, string> _setting;

    public ConnectionSettings()
    {
    }

    #region IConnectionSettings
    /// <summary>
    /// Null until a caller assigns it; the getter returns the stored dictionary reference as is.
    /// </summary>
    public IDictionary<string, string> Setting
    {
        get { return _setting; }
        set { _setting = value; }
    }

    public ProtocolResultEx ReadConfig()
    {
        throw new NotSupportedException();
    }

    public ProtocolResultEx WriteConfig()
    {
        throw new NotSupportedException();
    }
    #endregion
}
