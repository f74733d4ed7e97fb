/// <summary>
/// Enabled, visible and locked switches of the service locator; a new instance has all of them off.
/// </summary>
internal sealed class ToggleSettings : IToggleSettings
{
    private bool enabled;
    private bool visible;
    private bool locked;

    public bool GetEnabled()
    {
        return enabled;
    }

    public void SetEnabled(bool enabled)
    {
        this.enabled = enabled;
    }

    public bool GetVisible()
    {
        return visible;
    }

    public void SetVisible(bool visible)
    {
        this.visible = visible;
    }

    public bool GetLocked()
    {
        return locked;
    }

    public void SetLocked(bool locked)
    {
        this.locked = locked;
    }
}
