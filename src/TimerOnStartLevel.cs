/*
 * Flies a timer icon, pooled or newly made, to the visible Time flyer target, then returns it to
 * the pool and plays the target's TimerArea animation. The component destroys its own object right
 * after starting the flight, even without a Launcher.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class TimerOnStartLevel : MonoBehaviour
{
    public TimeLimitationLauncher Launcher;
    public GameObject flyerUIPrefab;
    

    private void Start()
    {
        Activation();
    }

    public void Activation()
    {
        if (Launcher != null)
        {
            Transform target = FindTarget();
            // Reuses a pooled icon when one is available; otherwise instantiates the prefab under
            // the session's base UI.
            GameObject flyerIcon = PoolManager.main.GetObject("TimerOnStartLevelLimitUI");
            if (!flyerIcon)
            {
                flyerIcon = Instantiate(flyerUIPrefab, SessionAssistant.main.BaseUI.transform);
                var rt = flyerIcon.transform;
                var scale = rt.localScale;
                rt.localScale = scale;
            }
            Launcher.MoveToTargetUI(target.gameObject, () => FindTarget(), flyerIcon, () =>
            {
                // Runs on arrival and expects the icon to carry a PoolObject component, including
                // a freshly instantiated one.
                var poolObject = flyerIcon.GetComponent<PoolObject>();
                poolObject.ReturnToPool();

                var Area = target.Find("TimerArea");
                var anim = Area.GetComponent<Animation>();
                anim.Play();
            });
        }
        Destroy(gameObject);
    }

    private Transform FindTarget()
    {
        // Takes the first Time-type target whose LimitationMask lists Time among its visible
        // settings.
        var target = FindObjectsOfType<FlyerTarget>().FirstOrDefault(x => x.flyerType == IconFlyer.FlyerType.Time &&
                                                                               x.GetComponent<LimitationMask>().visibleMaskSettings.Contains(GameLimitationForUI.Time));
        return target.transform;
    }
}
