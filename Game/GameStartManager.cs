/// <summary>
/// Sits on the start scene's object; when the engine wakes it, it has the hot-fix loaded and run.
/// </summary>
public class GameStartManager : MonoSingleton<GameStartManager>
{
    protected override void Awake()
    {
        base.Awake();
        ILRuntimeManager.Instance.StartHotFix(gameObject);
    }
}
