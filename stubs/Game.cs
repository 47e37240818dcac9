/*
 * Plain stand-in for the game (RoR2), Unity, TextMeshPro and BepInEx: only the namespaces and types
 * that src/ names; the BepInEx logger writes to the console.
 */
namespace RoR2 { }
namespace TMPro { }
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.Playables { }

namespace BepInEx {
    public class BepInPlugin : System.Attribute {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin {
        protected Logging.ManualLogSource Logger { get; } = new();
    }
}

namespace BepInEx.Logging {
    public class ManualLogSource {
        public void LogInfo(object data) => System.Console.WriteLine(data);
    }
}

namespace UnityEngine {
    public struct Color { }
    public struct Quaternion { }
}
