/*
 * Awake stores the instance in main, so the most recently added one is kept.
 */
using UnityEngine;

public class SessionAssistant : MonoBehaviour
{
    public static SessionAssistant main;
    public GameObject BaseUI;

    void Awake() => main = this;
}
