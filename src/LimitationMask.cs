/*
 * A component holding an array of GameLimitationForUI values, set per object.
 */
using UnityEngine;

public class LimitationMask : MonoBehaviour
{
    public GameLimitationForUI[] visibleMaskSettings;
}
