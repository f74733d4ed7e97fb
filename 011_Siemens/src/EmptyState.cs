/// <summary>
/// The EmptyState.
/// </summary>
internal sealed class EmptyState
{
    #region Constructor

    /// <summary>
    /// Holds no data; only its type matters.
    /// </summary>
    public EmptyState()
    {
    }
    #endregion Constructor
}
