/*
 * Ties MEC coroutine pausing to a sibling PauseController's activatePause flag and exposes one
 * scene-wide instance. The mPaused flag stops repeated Pause or Resume calls from pausing or
 * resuming coroutines twice.
 */
using System.Collections.Generic;
using UnityEngine;
using MEC;
using EleckTek;

[RequireComponent(typeof(PauseController))]
public class GamePauseController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so the last instance to wake replaces any earlier one.
    /// </summary>
    public static GamePauseController main;
    PauseController Controller;
    bool mPaused;

    void Awake()
    {
        main = this;
        Controller = GetComponent<PauseController>();
    }
    public void Pause()
    {
        // This must be called before activating the pause menu
        if(!mPaused)
        Timing.PauseCoroutines();
        mPaused = true;
        Controller.activatePause = true;
    }
    public void Resume()
    {
        // This must be called before deactivating the pause menu
        if (mPaused)
            Timing.ResumeCoroutines();
        mPaused = false;
        Controller.activatePause = false;
    }
    public bool IsGamePaused() => mPaused;

    public void AddSlots()
    {
        // Adds a new entry on every call, so calling twice leaves duplicates.
        Controller.gameObjectAttributes.Add(new PauseTypes.GameObjectAttributes
        {
            gameObject = Slot.folder.gameObject,
            affects = PauseTypes.GameObjectAttributes.PausingAffects.NonPausableScripts
        });
    }
    public void RemoveSlots()
    {
        // Find returns only the first matching entry, so one duplicate stays after each removal.
        PauseTypes.GameObjectAttributes entry = Controller.gameObjectAttributes.Find(x => x.gameObject == Slot.folder.gameObject);
        if(entry != null)
        Controller.gameObjectAttributes.Remove(entry);
    }
}
