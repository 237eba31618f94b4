/*
 * Checks the standard utility scripts: a camera-switch menu, a smooth-follow camera, a timed
 * activator and a timed destructor. Each test fills their fields through Scene.Add or Engine.Fill,
 * advances time and reads object state or the log. SetPrivate writes non-public fields so tests
 * can change damping and detaching.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityStandardAssets.Utility;
using Xunit;

public class StandardAssetsTests
{
    /// <summary>
    /// GetField returns null for a wrong name, so SetValue would then throw; the name must match
    /// the private instance field exactly.
    /// </summary>
    static void SetPrivate(object script, string field, object value)
    {
        script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(script, value);
    }

    [Fact]
    public void SimpleActivatorMenu()
    {
        Scene.New();
        var menu = Scene.Add<SimpleActivatorMenu>("Cams", 3);
        Engine.Step();
        Assert.Equal("Cams/objects[0]", menu.camSwitchButton.text);
        // NextCamera shows only the next object and wraps after the last, so two more calls from
        // index 1 return to index 0.
        menu.NextCamera();
        Assert.Equal(new[] { false, true, false }, System.Array.ConvertAll(menu.objects, o => o.activeSelf));
        Assert.Equal("Cams/objects[1]", menu.camSwitchButton.text);
        menu.NextCamera();
        menu.NextCamera();
        Assert.Equal(new[] { true, false, false }, System.Array.ConvertAll(menu.objects, o => o.activeSelf));
    }

    [Fact]
    public void SmoothFollow()
    {
        Scene.New();
        var follow = Scene.Add<SmoothFollow>("Cam");
        // Damping this high lets one step reach the target, so exact values can be checked.
        SetPrivate(follow, "rotationDamping", 100f);
        SetPrivate(follow, "heightDamping", 100f);
        var target = Engine.Find("Cam/target").transform;
        target.position = new Vector3(1, 2, 3);
        target.eulerAngles = new Vector3(0, 90, 0);
        Engine.Step();
        // With the target at (1,2,3) facing 90° yaw, the camera sits 10 behind along -x and 5
        // above, giving x = -9 and y = 7, with a pitch of atan(5/10) ≈ 26.57°.
        Assert.Equal("(-9.00, 7.00, 3.00)", follow.transform.position.ToString());
        Assert.Equal(90, follow.transform.eulerAngles.y, 0.01f);
        Assert.Equal(26.57f, follow.transform.eulerAngles.x, 0.01f);
    }

    [Fact]
    public void TimedObjectActivator()
    {
        Scene.New();
        SceneManager.LoadScene("Environment");
        var timer = new GameObject("Timer").AddComponent<TimedObjectActivator>();
        Engine.Fill(timer, 4);
        var entries = timer.entries.entries;
        entries[0].action = UnityStandardAssets.Utility.TimedObjectActivator.Action.Deactivate;
        entries[0].delay = 1;
        entries[1].target.SetActive(false);
        entries[1].delay = 2;
        entries[2].action = UnityStandardAssets.Utility.TimedObjectActivator.Action.Destroy;
        entries[2].delay = 1.5f;
        entries[3].action = UnityStandardAssets.Utility.TimedObjectActivator.Action.ReloadLevel;
        entries[3].delay = 3;

        // By 1.1 s entry 0 is off and entry 2 (due at 1.5 s) still exists. At 2.1 s the one
        // LoadScene line is the test's own load, and the reload adds a second by 3.1 s.
        Engine.Run(1.1f);
        Assert.False(entries[0].target.activeSelf);
        Assert.True(entries[2].target);
        Engine.Run(0.5f);
        Assert.False(entries[2].target);
        Assert.False(entries[1].target.activeSelf);
        Engine.Run(0.5f);
        Assert.True(entries[1].target.activeSelf);
        Assert.Equal(1, Scene.Count("LoadScene Environment"));
        Engine.Run(1);
        Assert.Equal(2, Scene.Count("LoadScene Environment"));
    }

    [Fact]
    public void TimedObjectDestructor()
    {
        Scene.New();
        var smoke = new GameObject("Smoke");
        var spark = new GameObject("Spark");
        spark.transform.parent = smoke.transform;
        SetPrivate(smoke.AddComponent<TimedObjectDestructor>(), "m_DetachChildren", true);
        // The object goes between 0.9 s and 1.1 s, and detaching keeps the child alive with no
        // parent.
        Engine.Run(0.9f);
        Assert.True(smoke);
        Engine.Run(0.2f);
        Assert.False(smoke);
        Assert.True(spark && spark.transform.parent == null);
    }
}
