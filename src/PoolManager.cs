/*
 * Awake sets main to this instance, and GetObject removes and returns the first pooled object with
 * a matching key, or null when none matches.
 */
using UnityEngine;

public class PoolManager : MonoBehaviour
{
    public static PoolManager main;
    public List<PoolObject> pool = [];

    void Awake() => main = this;

    public GameObject GetObject(string key)
    {
        var pooled = pool.Find(x => x.key == key);
        pool.Remove(pooled);
        return pooled?.gameObject;
    }
}
