/// <summary>
/// Exposes readiness, the current state as an untyped object, and apply.
/// </summary>
internal interface IStateHolder
{
    bool IsReady();

    object GetState();

    void Apply();
}
