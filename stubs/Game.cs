/*
 * Plain stand-in for the game (RoR2), Unity, TextMeshPro and BepInEx: only the namespaces and types
 * that src/CalloutZones.cs names.
 */
namespace RoR2 { }
namespace TMPro { }
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.Playables { }
namespace BepInEx { }

namespace UnityEngine {
    public struct Color { }
    public struct Quaternion { }
}
