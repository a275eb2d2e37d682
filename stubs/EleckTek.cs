// Stand-in for EleckTek's pause controller.
using UnityEngine;

namespace EleckTek;

public class PauseController : MonoBehaviour
{
    public bool activatePause;
    public List<PauseTypes.GameObjectAttributes> gameObjectAttributes = [];
}

public class PauseTypes
{
    public class GameObjectAttributes
    {
        public enum PausingAffects { NonPausableScripts }

        public GameObject gameObject;
        public PausingAffects affects;
    }
}
