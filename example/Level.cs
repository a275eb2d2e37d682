// The start: the engine's part.
using EleckTek;
using UnityEngine;

/// <summary>
/// Load must run before StartLevel, which reads SessionAssistant.main and IconPrefab, both set by
/// Load.
/// </summary>
public static class Level
{
    public static Animation TimerArea;
    static GameObject IconPrefab;

    public static void Load()
    {
        // Clearing the static scene list lets each test constructor start from an empty scene.
        GameObject.scene.Clear();
        var session = new GameObject("Session");
        session.AddComponent<PoolManager>();
        session.AddComponent<SessionAssistant>().BaseUI = new GameObject("BaseUI");
        session.AddComponent<GamePauseController>();
        session.AddComponent<TimeLimitationLauncher>();
        Slot.folder = new GameObject("Slots").transform;
        var timer = new GameObject("Timer").AddComponent<FlyerTarget>();
        // A non-zero timer position, (5, 0, 0), stops the test that compares icon and timer
        // positions from passing just because both are zero.
        timer.transform.position.X = 5;
        timer.gameObject.AddComponent<LimitationMask>().visibleMaskSettings = [GameLimitationForUI.Time];
        TimerArea = new GameObject("TimerArea").AddComponent<Animation>();
        // Tests reach the timer's position through TimerArea.transform.parent.
        TimerArea.transform.parent = timer.transform;
        IconPrefab = new GameObject("Icon");
        IconPrefab.AddComponent<PoolObject>().key = "TimerOnStartLevelLimitUI";
        // Once taken out of the scene, the prefab is not counted by FindObjectsOfType, so only
        // icons made from it show up.
        GameObject.scene.Remove(IconPrefab);
    }

    public static void StartLevel()
    {
        var timer = new GameObject("Start").AddComponent<TimerOnStartLevel>();
        timer.Launcher = SessionAssistant.main.GetComponent<TimeLimitationLauncher>();
        timer.flyerUIPrefab = IconPrefab;
        timer.SendMessage("Start");
    }

    static void Main()
    {
        Load();
        var game = GamePauseController.main;
        foreach (var step in new Action[] { StartLevel, StartLevel, game.Pause, game.AddSlots, game.RemoveSlots, game.Resume })
        {
            step();
            // The icon count includes pooled icons, because returning an icon to the pool leaves
            // it in the scene.
            Console.WriteLine($"{step.Method.Name}: timer plays: {TimerArea.isPlaying}, icons made: {UnityEngine.Object.FindObjectsOfType<PoolObject>().Length}, paused: {game.IsGamePaused()}, left running: {game.GetComponent<PauseController>().gameObjectAttributes.Count}");
        }
    }
}
