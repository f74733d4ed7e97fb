/*
 * Sets a semantic tag either over a connection with credentials or from a prepared tag value.
 */
using System;
using System.Security;
using Siemens.SelvoLor.Basics.Common;

internal interface ISemanticTagSetter : IDisposable
{
    bool TrySetTag(ConnectionConfig config, SecureString userName, SecureString password, string tag, LogCallback logCallback);
    bool SetSemanticTag(SemanticTagValue tagValue);
}
