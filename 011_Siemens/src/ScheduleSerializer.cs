/// <summary>
/// Sealed class with only an empty parameterless constructor; it holds no state.
/// </summary>
internal sealed class ScheduleSerializer
{
	public ScheduleSerializer()
	{
	}
}
