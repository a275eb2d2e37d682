/*
 * A component that carries one IconFlyer.FlyerType value for the object it is on.
 */
using UnityEngine;

public class FlyerTarget : MonoBehaviour
{
    public IconFlyer.FlyerType flyerType;
}
