#:project ../src/CalloutZones.csproj
/*
 * The host's part: creates the plugin and calls Awake(), as the game does at start.
 */
new CalloutZones.CalloutZones().Awake();
