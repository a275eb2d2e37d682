// Stand-in for Unity's UI: named, not used.
namespace UnityEngine.UI;
