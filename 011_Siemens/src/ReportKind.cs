/// <summary>
/// Kind of process a progress report belongs to.
/// </summary>
public enum ReportKind
{
    Upload = 0,
    Download,
    Backup,
    Restore,
}
