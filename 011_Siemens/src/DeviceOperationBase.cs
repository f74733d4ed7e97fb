/// <summary>
/// Abstract start, delayed start, stop and reset operations that subclasses implement.
/// </summary>
internal abstract class DeviceOperationBase
{
    public abstract void Start();
    public abstract void StartWithDelay(int num);
    public abstract void Stop();
    public abstract void Reset();
}
