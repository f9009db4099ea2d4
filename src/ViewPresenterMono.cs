using System;
using UnityEngine;

// A view; its controls report to its presenter through OnEvent.
public class ViewMono : MonoBehaviour
{
    public Action<ViewEvent, object> OnEvent;
}

public abstract class ViewPresenterMono<T, V> : MonoBehaviour where V : ViewMono
{
    public static T Instance;
    public V ViewComponent;

    protected virtual void Awake() { ViewComponent.OnEvent = Execute; }

    protected abstract void Execute(ViewEvent ve, object o);

    public virtual void ShowPanel() { ViewComponent.gameObject.SetActive(true); }
}
