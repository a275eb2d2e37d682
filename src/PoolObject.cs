/*
 * ReturnToPool adds the object to PoolManager.main's list, and the object stays in the scene.
 */
using UnityEngine;

public class PoolObject : MonoBehaviour
{
    public string key;

    public void ReturnToPool() => PoolManager.main.pool.Add(this);
}
