/// <summary>
/// Supplies an IStatus instance on request through one parameterless method.
/// </summary>
internal interface IStatusProvider
{
    IStatus GetStatus();
}
