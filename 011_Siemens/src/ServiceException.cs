/*
 * An exception whose message formats the given text with the inner exception's message, blank when
 * inner is null.
 */
using System;
using System.Globalization;

/// <summary>
/// The WinkClientException.
/// </summary>
internal sealed class ServiceException : Exception
{
    #region Constructor.

    public ServiceException(string message, Exception inner)
    : base(
          string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032907245), message, inner?.Message))
    {
    }

    #endregion Constructor.
}
