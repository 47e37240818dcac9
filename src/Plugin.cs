/*
 * The plugin start that BepInEx calls: logs the zones that GetZonesFromFile reads, one line a map.
 */
using BepInEx;
using System.Linq;

namespace CalloutZones {
    [BepInPlugin("com.calloutzones", "CalloutZones", "1.0.0")]
    public partial class CalloutZones : BaseUnityPlugin {
        public void Awake() {
            foreach (var map in GetZonesFromFile()) {
                Logger.LogInfo(map.Key + ": " + string.Join(", ",
                    map.Value.Select(zone => $"{zone.Key} [{string.Join(", ", zone.Value)}]")));
            }
        }
    }
}
