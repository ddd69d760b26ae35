/*
 * Checks each script against fixed expected values. Each test builds a GameObject, attaches the
 * script, sets the static Time.time or Input.keys, calls Start or Update directly and reads back
 * the resulting state. Time, Input, Camera.main and Application are shared statics, so a test sees
 * whatever earlier code left in them.
 */
using UnityEngine;
using Xunit;

public class JobTests {
    /// <summary>
    /// The Renderer is added first, so GetComponent&lt;Renderer&gt; on the returned script finds it
    /// on the same object.
    /// </summary>
    static T Attach<T>() where T : Component, new() {
        var gameObject = new GameObject();
        gameObject.AddComponent<Renderer>();
        return gameObject.AddComponent<T>();
    }

    static Vector2 Offset(Component script, string name) => script.GetComponent<Renderer>().material.GetTextureOffset(name);

    [Fact]
    public void WaterScrolls() {
        var water = Attach<UVScroller_water>();
        Time.time = 2;
        water.Update();
        // Vector2 uses default struct equality, which compares x and y exactly, so the script's
        // float results must equal these literals bit for bit.
        Assert.Equal(new Vector2(0.1f, 0.2f), Offset(water, "_MainTex"));
        Assert.Equal(new Vector2(0.1f, 0.2f), Offset(water, "_HeightTex"));
        Assert.Equal(new Vector2(0.05f, 0.2f), Offset(water, "_FoamTex"));
    }

    [Fact]
    public void BumpMapScrolls() {
        var rock = Attach<BumpMapScroller>();
        Time.time = 2;
        rock.Update();
        Assert.Equal(new Vector2(0, -0.1f), Offset(rock, "_MainTex"));
        // The expected y is summed in float arithmetic, so it matches a script that adds the same
        // two float values.
        Assert.Equal(new Vector2(0, -0.1f + 0.08f), Offset(rock, "_BumpMap"));
    }

    [Fact]
    public void CSwapsCameras() {
        var camSwitch = new GameObject().AddComponent<CamSwitch>();
        camSwitch.camera1 = new GameObject().AddComponent<Camera>();
        camSwitch.camera2 = new GameObject().AddComponent<Camera>();
        camSwitch.Start();
        Assert.False(camSwitch.camera2.enabled);
        Input.keys = "c";
        camSwitch.Update();
        // Keys stay "c", so the next Update sees the press again and swaps back, which the
        // following assert checks.
        Assert.True(!camSwitch.camera1.enabled && camSwitch.camera2.enabled && camSwitch.startCamera == 2);
        camSwitch.Update();
        Assert.True(camSwitch.camera1.enabled && !camSwitch.camera2.enabled && camSwitch.startCamera == 1);
    }

    [Fact]
    public void CullsAtDistanceLod() {
        Camera.main = new GameObject().AddComponent<Camera>();
        var culling = Attach<DistanceLodCulling>();
        // (6, 8, 0) lies 10 units from the main camera at the origin and must end hidden on layer
        // 2; (3, 4, 0) lies 5 units away and must end visible on layer 0.
        culling.transform.position = new Vector3(6, 8, 0);
        culling.Update();
        Assert.True(!culling.GetComponent<Renderer>().enabled && culling.gameObject.layer == 2);
        culling.transform.position = new Vector3(3, 4, 0);
        culling.Update();
        Assert.True(culling.GetComponent<Renderer>().enabled && culling.gameObject.layer == 0);
    }

    [Fact]
    public void TMovesAndMovesBack() {
        var toggle = new GameObject().AddComponent<PositionToggle>();
        toggle.orbitcampos = new Transform();
        toggle.offsetmap = 100;
        toggle.offsetdrop = 1;
        toggle.Start();
        Input.keys = "t";
        toggle.Update();
        // With offsetmap 100 and offsetdrop 1, the first press gives (-100, 1, 0) and orbit x -100
        // while toggled reads false; the second restores the origin with toggled true.
        Assert.Equal(new Vector3(-100, 1, 0), toggle.transform.position);
        Assert.True(toggle.orbitcampos.position.x == -100 && !toggle.toggled);
        toggle.Update();
        Assert.Equal(new Vector3(0, 0, 0), toggle.transform.position);
        Assert.True(toggle.orbitcampos.position.x == 0 && toggle.toggled);
    }

    [Fact]
    public void DigitsLoadLevels() {
        var levels = new GameObject().AddComponent<switchlevel>();
        Input.keys = "6";
        levels.Update();
        // "6" loads nothing, so loadedLevel keeps the stub's starting -1; keys "1" to "5" then
        // load levels 0 to 4.
        Assert.Equal(-1, Application.loadedLevel);
        for (int key = 1; key <= 5; key++) {
            Input.keys = key.ToString();
            levels.Update();
            Assert.Equal(key - 1, Application.loadedLevel);
        }
    }
}
