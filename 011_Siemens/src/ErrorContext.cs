/// <summary>
/// Context an error is logged with; the loggers here record the exception only.
/// </summary>
internal sealed class ErrorContext
{
}
