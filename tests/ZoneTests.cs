/*
 * Tests of CalloutZones.GetZonesFromFile, each reading in a fresh temporary working directory.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace CalloutZones;

public class ZoneTests {
    /// <summary>
    /// Moves the whole process into a new temporary directory, so ZoneDefinitions.json is found by
    /// a relative path; with null, no file is written.
    /// </summary>
    private static object Read(string json) {
        Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
        if (json != null) File.WriteAllText("ZoneDefinitions.json", json);
        return CalloutZones.GetZonesFromFile();
    }

    [Fact]
    public void ReadsEveryMap() {
        // Later entries replace earlier ones: the second plains drops Arch, and the second Pit
        // turns 3, 3, "7" into {3, 7}.
        Assert.Equal(new Dictionary<string, Dictionary<string, HashSet<int>>> {
            ["plains"] = new() { ["Cave"] = new() { 12 } },
            ["moon"] = new() { ["Pit"] = new() { 3, 7 } }
        }, Read("""
            [{"Name":"plains","Zones":[{"Name":"Arch","Nodes":[1]}]},
             {"Name":"moon","Zones":[{"Name":"Pit","Nodes":[1]},{"Name":"Pit","Nodes":[3,3,"7"]}]},
             {"Name":"plains","Zones":[{"Name":"Cave","Nodes":[12]}]}]
            """));
    }

    [Fact]
    public void FallsBackToDefaultZones() {
        // This uses Same, not Equal, so the very DefaultZones object must come back when the file
        // is missing.
        Assert.Same(CalloutZones.DefaultZones, Read(null));
        Assert.Same(CalloutZones.DefaultZones, Read("not json"));
        // One unreadable node, "x", discards the valid plains map too.
        Assert.Same(CalloutZones.DefaultZones, Read("""
            [{"Name":"plains","Zones":[{"Name":"Arch","Nodes":[3]}]},{"Name":"moon","Zones":[{"Name":"Pit","Nodes":["x"]}]}]
            """));
    }
}
