/*
 * Holds a static folder transform, which Level.Load sets.
 */
using UnityEngine;

public class Slot : MonoBehaviour
{
    public static Transform folder;
}
