// Stand-in for the PoolManager plug-in (PathologicalGames): a SpawnPool registers under its
// GameObject's name; despawning deactivates the object.
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    public static class PoolManager
    {
        public static readonly Dictionary<string, SpawnPool> Pools = new Dictionary<string, SpawnPool>();
    }

    public class SpawnPool : MonoBehaviour
    {
        void Awake() => PoolManager.Pools[gameObject.name] = this;

        public void Despawn(Transform instance) => instance.gameObject.SetActive(false);
    }
}
