/*
 * Moves the icon to the target's position at once, then calls onArrived before returning.
 */
using UnityEngine;

public class TimeLimitationLauncher : MonoBehaviour
{
    public void MoveToTargetUI(GameObject target, Func<Transform> findTarget, GameObject icon, Action onArrived)
    {
        icon.transform.position = target.transform.position;
        onArrived();
    }
}
