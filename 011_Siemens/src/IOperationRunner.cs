/*
 * Disposable runner for an operation driven by a state factory and for the open, start, stop,
 * close and read steps of a log. Each step returns its result wrapped in an operation result.
 */
using System;
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.BT.BLLOGT;

internal interface IOperationRunner : IDisposable
{
    OpResult<bool> RunWithState(Func<bool, ConnectionCredentials3> stateFactory);
    OpResult<OpenResult> OpenLog(OpenData data);
    OpResult<StartResult> StartLog(StartData data);
    OpResult<StopResult> StopLog(StopData data);
    OpResult<CloseResult> CloseLog(CloseData data);
    OpResult<ReadResult> ReadLog(ReadData data);
}
