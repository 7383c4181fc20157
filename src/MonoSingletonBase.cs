/*
 * Component singleton: Instance caches the first T found in the scene, or else makes a GameObject
 * named after T and adds one.
 */
using UnityEngine;

/// <summary>
/// 单例组件：场景中已有则取之，否则新建一个GameObject挂上
/// </summary>
public class MonoSingletonBase<T> : MonoBehaviour where T : MonoBehaviour, new()
{
    private static T instance;

    public static T Instance
    {
        get
        {
            // A destroyed cached instance compares equal to null, so it is looked up again.
            if (instance == null)
            {
                instance = FindObjectOfType<T>();
                if (instance == null)
                    instance = new GameObject(typeof(T).Name).AddComponent<T>();
            }
            return instance;
        }
    }
}
