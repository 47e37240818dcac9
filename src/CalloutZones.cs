/*
 * Reads per-map callout zones from a JSON file in the working directory into map name → zone name
 * → node-number set, returning DefaultZones whenever the file is absent or reading or parsing
 * throws.
 */
using RoR2;
using SimpleJSON;
using System.Collections.Generic;
using System.IO;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Quaternion = UnityEngine.Quaternion;
using Color = UnityEngine.Color;
using ZoneColorsKVP = System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, UnityEngine.Color>>;
using System.Runtime.CompilerServices;
using UnityEngine.Playables;
using BepInEx;

namespace CalloutZones {
    public partial class CalloutZones {
            public static Dictionary<string, Dictionary<string, HashSet<int>>> DefaultZones = new();
            public static Dictionary<string, Dictionary<string, HashSet<int>>> GetZonesFromFile() {
                try {
                    // The relative path resolves against the process's current directory.
                    string filepath = "ZoneDefinitions.json";
                    if (!File.Exists(filepath)) return DefaultZones;

                    string text = File.ReadAllText(filepath);
                    JSONArray mapList = JSON.Parse(text).AsArray;

                    Dictionary<string, Dictionary<string, HashSet<int>>> replacementZones = new();

                    foreach (JSONNode entry in mapList) {
                        string mapName = entry["Name"].Value;
                        JSONArray zoneList = entry["Zones"].AsArray;

                        // A map name that appears twice replaces its earlier entry entirely rather
                        // than merging zones.
                        replacementZones[mapName] = new();

                        foreach (JSONNode zone in zoneList) {
                            string zoneName = zone["Name"].Value;
                            JSONArray nodes = zone["Nodes"].AsArray;

                            // A repeated zone name within one map likewise restarts with an empty
                            // node set.
                            replacementZones[mapName][zoneName] = new();

                            foreach (JSONNode node in nodes) {
                                // Duplicate numbers collapse in the set, so nodes [3, 3, 7] give
                                // {3, 7}; non-numeric text makes int.Parse throw.
                                replacementZones[mapName][zoneName].Add(int.Parse(node.Value));
                            }
                        }
                    }

                    return replacementZones;
                }
                catch {
                    // Any failure discards every map parsed so far, so callers get either the full
                    // file or DefaultZones, never a partial result.
                    return DefaultZones;
                }
            }
        }

}
