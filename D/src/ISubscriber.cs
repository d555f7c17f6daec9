/// <summary>
/// Subscription with a write-only callback property that can be cancelled with Unsubscribe.
/// </summary>
public interface ISubscriber
{
    Handler Handler { set; }

    void Unsubscribe();
}
