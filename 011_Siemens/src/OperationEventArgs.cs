using System;

/// <summary>
/// Event data of a bundle processor's result notification.
/// </summary>
public class OperationEventArgs : EventArgs
{
    private readonly ChangeKind state;

    public OperationEventArgs(ChangeKind state)
    {
        this.state = state;
    }

    public ChangeKind GetState()
    {
        return state;
    }
}
