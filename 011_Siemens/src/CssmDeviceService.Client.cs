using System;
using Siemens.BT.CSSM;
using Siemens.SelvoLor.Basics.Infrastructure;

/// <summary>
/// The ICssmClient members, by the names the interface gives them.
/// </summary>
internal sealed partial class CssmDeviceService
{
    /// <summary>
    /// Switches the server's API logging (see LogApiEnabled).
    /// </summary>
    public void SetEnabled(bool enabled)
    {
        LogApiEnabled = enabled;
    }

    /// <summary>
    /// Runs the action; when it fails and a recovery action is set, recovers once and runs it again.
    /// </summary>
    public OpResult<bool> Execute(Func<OpResult<bool>> action)
    {
        OpResult<bool> result = action();
        if (!result.IsSuccessful && RecoveryAction != null && RecoveryAction().IsSuccessful)
        {
            result = action();
        }

        return result;
    }

    /// <summary>
    /// Connects to the device the credentials name and validates its user and admin passwords.
    /// </summary>
    public OpResult<bool> Login(ConnectionCredentials3 credentials, string deviceName)
    {
        _loggingDetails = deviceName;
        return Connect(_downloadProgressHandler, credentials.GetDeviceAddress(), credentials.GetPassword(), credentials.GetPassphrase());
    }

    public OpResult<EventResult> SendEvent(EventData data)
    {
        return Event(data);
    }

    public OpResult<ProgramChangeRequestResult> RequestProgramChange(ProgramChangeRequestData data)
    {
        return ProgramChangeRequest(data);
    }

    public OpResult<SetEvNotifInhibitResult> SetEventNotificationInhibit(SetEvNotifInhibitData data)
    {
        return SetEvNotifInhibit(data);
    }
}
