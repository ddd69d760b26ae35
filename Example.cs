// Plays the Unity engine's part: builds a small scene on the stand-in, starts the scripts, then runs a frame for each input line "TIME KEYS".
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// Adds six scripts to four game objects and runs each script's public Start through reflection.
// After that, each stdin line sets Time.time and Input.keys, runs every Update, and prints one
// summary line. The line shows the texture offsets, which camera is enabled, the culled object's
// state, the player position, the orbit x and the loaded level. The main camera stays at the
// origin, so moving culled to z 5 puts it 5 units from that camera.
Camera.main = new GameObject().AddComponent<Camera>();
GameObject water = new(), rock = new(), culled = new(), player = new();
foreach (var g in new[] { water, rock, culled }) g.AddComponent<Renderer>();
culled.transform.position = new Vector3(0, 0, 5);
var camSwitch = player.AddComponent<CamSwitch>();
camSwitch.camera1 = Camera.main;
camSwitch.camera2 = new GameObject().AddComponent<Camera>();
var toggle = player.AddComponent<PositionToggle>();
toggle.orbitcampos = Camera.main.transform;
toggle.offsetmap = 100;
toggle.offsetdrop = 10;
MonoBehaviour[] scripts = { water.AddComponent<UVScroller_water>(), rock.AddComponent<BumpMapScroller>(),
    camSwitch, toggle, culled.AddComponent<DistanceLodCulling>(), player.AddComponent<switchlevel>() };
// GetMethod gives null for a script without that public method, and ?. then skips it; scripts run
// in array order.
void Call(string message) { foreach (var s in scripts) s.GetType().GetMethod(message)?.Invoke(s, null); }
// Reads the first Renderer's material; a name never set prints (0, 0) in the stub.
string Offsets(GameObject g, params string[] names) => string.Join(" ", names.Select(g.GetComponent<Renderer>().material.GetTextureOffset));
Call("Start");
string line;
while ((line = Console.ReadLine()) != null) {
    // A count of 2 keeps every key after the first space together, so "1.5 tc" gives time 1.5 and
    // keys "tc"; a line without a space gives no keys.
    string[] frame = line.Split(' ', 2);
    // Invariant culture makes "1.5" parse the same under any locale.
    Time.time = float.Parse(frame[0], CultureInfo.InvariantCulture);
    Input.keys = frame.Length > 1 ? frame[1] : "";
    Call("Update");
    Vector3 position = player.transform.position;
    Console.WriteLine($"water {Offsets(water, "_MainTex", "_HeightTex", "_FoamTex")} rock {Offsets(rock, "_MainTex", "_BumpMap")}"
        + $" camera{(camSwitch.camera1.enabled ? 1 : 2)} culled {culled.GetComponent<Renderer>().enabled} layer {culled.layer}"
        + $" player {position.x},{position.y} orbit {toggle.orbitcampos.position.x} level {Application.loadedLevel}");
}
