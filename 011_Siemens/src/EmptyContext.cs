/// <summary>
/// The EmptyContext.
/// </summary>
internal sealed class EmptyContext
{
    #region Constructor

    /// <summary>
    /// Holds no data; only its type matters.
    /// </summary>
    public EmptyContext()
    {
    }
    #endregion Constructor
}
