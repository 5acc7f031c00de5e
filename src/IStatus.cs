/// <summary>
/// Describes a status that reports readiness, exposes an untyped value, and can be reset.
/// </summary>
internal interface IStatus
{
    bool IsReady();
    object Value();
    void Reset();
}
