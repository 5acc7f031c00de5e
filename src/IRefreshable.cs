/// <summary>
/// Declares a single parameterless refresh operation that returns nothing to callers.
/// </summary>
internal interface IRefreshable
{
    void Refresh();
}
