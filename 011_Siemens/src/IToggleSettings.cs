/// <summary>
/// Getter and setter pairs for the enabled, visible and locked flags.
/// </summary>
internal interface IToggleSettings
{
    bool GetEnabled();
    void SetEnabled(bool enabled);
    bool GetVisible();
    void SetVisible(bool visible);
    bool GetLocked();
    void SetLocked(bool locked);
}
