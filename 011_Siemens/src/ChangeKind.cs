/// <summary>
/// Kind of change a bundle processor reports.
/// </summary>
public enum ChangeKind
{
    None = 0,
    Changed,
    Broken,
}
