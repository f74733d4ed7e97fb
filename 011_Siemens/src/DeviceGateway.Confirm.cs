/// <summary>
/// Answers of the gateway when a device stops answering the status polls after a configuration,
/// operation, update or restart step: the wait helpers ask whether to try once more. The API has no
/// user to ask, so a device that does not answer within the polls counts as failed.
/// </summary>
internal sealed partial class DeviceGateway
{
    private bool ConfirmConfiguration()
    {
        return false;
    }

    private bool ConfirmOperation()
    {
        return false;
    }

    private bool ConfirmOperationLevel()
    {
        return false;
    }

    private bool ConfirmUpdate()
    {
        return false;
    }

    private bool ConfirmRestart()
    {
        return false;
    }
}
