// Stand-in for MEC's Timing: no coroutines run.
namespace MEC;

public static class Timing
{
    public static bool paused;
    public static void PauseCoroutines() => paused = true;
    public static void ResumeCoroutines() => paused = false;
}
