/*
 * Checks the scene that Level.Load builds, and because xUnit makes a new instance per test, the
 * constructor rebuilds it for each test. The tests expect a BuildingInfo clone to have its own
 * reward elements and a null list to stay null, a double Pause to be undone by one Resume, and a
 * second RemoveSlots to leave the list empty. They also expect two level starts to leave a single
 * pooled icon on the timer, and a start without a launcher to add no objects.
 */
using EleckTek;
using MEC;
using UnityEngine;
using Xunit;

public class JobTests
{
    GamePauseController game => GamePauseController.main;
    PauseController controller => game.GetComponent<PauseController>();

    public JobTests() => Level.Load();

    [Fact]
    public void BuildingCopy()
    {
        var building = new BuildingInfo { CollectedRewardsOnLevels = [new LevelNumberInfo()] };
        ((BuildingInfo)building.Clone()).CollectedRewardsOnLevels[0].LevelNumber = 7;
        Assert.Equal(0, building.CollectedRewardsOnLevels[0].LevelNumber);
        Assert.Null(((BuildingInfo)new BuildingInfo().Clone()).CollectedRewardsOnLevels);
    }

    [Fact]
    public void PauseAndResume()
    {
        game.Pause();
        Assert.True(game.IsGamePaused() && controller.activatePause && Timing.paused);
        game.Pause();
        game.Resume();
        Assert.False(game.IsGamePaused() || controller.activatePause || Timing.paused);
    }

    [Fact]
    public void SlotsKeepRunning()
    {
        var running = controller.gameObjectAttributes;
        game.AddSlots();
        Assert.Same(Slot.folder.gameObject, Assert.Single(running).gameObject);
        game.RemoveSlots();
        game.RemoveSlots();
        Assert.Empty(running);
    }

    [Fact]
    public void TimerIcon()
    {
        int objects = GameObject.scene.Count;
        new GameObject("Start").AddComponent<TimerOnStartLevel>().SendMessage("Start");
        Assert.Equal(objects, GameObject.scene.Count);
        Level.StartLevel();
        Level.StartLevel();
        Assert.True(Level.TimerArea.isPlaying);
        var icon = Assert.Single(Object.FindObjectsOfType<PoolObject>());
        Assert.Equal(Level.TimerArea.transform.parent.position, icon.transform.position);
        Assert.Same(icon, Assert.Single(PoolManager.main.pool));
        Assert.Empty(Object.FindObjectsOfType<TimerOnStartLevel>());
    }
}
