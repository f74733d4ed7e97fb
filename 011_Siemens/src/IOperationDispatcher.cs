/*
 * Disposable dispatcher for operations that need a connection and credentials, and for numbered
 * commands that carry an argument and a context.
 */
using System;
using System.Security;
using Siemens.SelvoLor.Basics.Infrastructure;

internal interface IOperationDispatcher : IDisposable
{
    OpResult<bool> DispatchOperation(ConnectionConfig config, SecureString userName, SecureString password);
    bool DispatchCommand(int command, object argument, string context);
}
