/*
 * Panel base: subclasses must supply Init, while Show, Hide and Back by default just toggle the
 * GameObject's active state.
 */
using UnityEngine;

/// <summary>
/// 界面基类
/// </summary>
public abstract class UIBoxBase : MonoBehaviour
{
    public abstract void Init();

    public virtual void Show()
    {
        gameObject.SetActive(true);
    }

    public virtual void Hide()
    {
        gameObject.SetActive(false);
    }

    public virtual void Back()
    {
        Hide();
    }
}
