/// <summary>
/// Fluent builder in which setting or clearing a flag returns the builder, so calls can be chained.
/// </summary>
internal interface IMaskBuilder
{
    IMaskBuilder SetFlag(uint flag);
    IMaskBuilder ClearFlag(uint flag);
}
