/// <summary>
/// Accepts a bundle processor and exposes toggle settings.
/// </summary>
internal interface IStatusSink
{
    void SetBundleProcessor(IBundleProcessor bundleProcessor);
    IToggleSettings GetSettings();
}
