/// <summary>
/// Minimal start and stop contract for services that have a run lifecycle.
/// </summary>
internal interface ILifecycle
{
    void Start();
    void Stop();
}
