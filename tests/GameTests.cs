using Holoville.HOTween;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static, so every test sits in this one class and none runs beside another.
public class GameTests
{
    public GameTests() => Engine.Reset();

    static void Run(float seconds, float step = 0.1f)
    {
        // The frame count is rounded, so Run(0.15f, 0.05f) runs 3 frames.
        for (int i = 0; i < System.Math.Round(seconds / step); i++)
            Engine.Step(step);
    }

    static void ResetParaGlobalOtherwise()
    {
        // Each field is set against what AssertLevelReset expects, so a passing check proves the
        // loader wrote every one of them.
        paraGlobal.gai_goc = paraGlobal.end = true;
        paraGlobal.start = false;
        paraGlobal.rac_man2 = paraGlobal.stt = 5;
    }

    static void AssertLevelReset(string level)
    {
        Assert.Equal(level, Application.loadedLevelName);
        Assert.False(paraGlobal.gai_goc);
        Assert.False(paraGlobal.end);
        Assert.True(paraGlobal.start);
        Assert.Equal(1, paraGlobal.rac_man2);
        Assert.Equal(0, paraGlobal.stt);
    }

    [Fact]
    public void HomeButtonLoadsHomeOneSecondAfterTheTap()
    {
        var home = new GameObject();
        home.AddComponent<HomeMNG>();
        paraGlobal.rac_man2 = 5;
        Engine.Press(home);
        // After 9 frames, or 0.9 s, no level is loaded yet; the 10th frame loads home.
        Run(0.9f);
        Assert.Null(Application.loadedLevelName);
        Run(0.1f);
        Assert.Equal("home", Application.loadedLevelName);
        Assert.Equal(0, paraGlobal.rac_man2);
    }

    [Fact]
    public void EachLevelLoaderLoadsItsLevelAtTheEndOfTheFrameAndResetsTheState()
    {
        var chon = new GameObject().AddComponent<xe_chon>();
        for (int man = 1; man <= 5; man++)
        {
            ResetParaGlobalOtherwise();
            // An Invoke with delay 0 falls due in the next Step, which also applies the level load
            // at its end.
            chon.Invoke("loadMan" + man, 0);
            Engine.Step(0.1f);
            AssertLevelReset("man" + man);
        }
    }

    [Fact]
    public void WaterTapPoursIntoBothContainersInSevenSeconds()
    {
        var tap = new GameObject().AddComponent<voinuoc>();
        tap.nuoc_chay = new GameObject();
        tap.nuoc_chay.SetActive(false);
        tap.nuoc1 = new GameObject();
        tap.nuoc2 = new GameObject();
        tap.nuoc1.transform.localScale = tap.nuoc2.transform.localScale = new Vector3(1, 0, 0);

        // The Run calls add up, so the checks fall at 1, 3, 4, 6 and 7 s.
        Run(1);
        Assert.Equal(new Vector3(-2.5f, 0.9f, 0), tap.transform.position);
        Assert.True(tap.nuoc_chay.activeSelf);
        Run(2);
        Assert.Equal(new Vector3(1, 1, 0), tap.nuoc1.transform.localScale);
        Assert.False(tap.nuoc_chay.activeSelf);
        Run(1);
        Assert.Equal(new Vector3(-1.9f, -2.2f, 0), tap.transform.position);
        Assert.True(tap.nuoc_chay.activeSelf);
        Assert.Equal(new Vector3(1, 0, 0), tap.nuoc2.transform.localScale);
        Run(2);
        Assert.Equal(new Vector3(1, 1, 0), tap.nuoc2.transform.localScale);
        Assert.False(tap.nuoc_chay.activeSelf);
        Run(1);
        Assert.Equal(new Vector3(-8, 0, 0), tap.transform.position);
    }

    [Fact]
    public void SwatterFollowsThePointerWhileHeldAndReturnsWhenReleased()
    {
        // With the default 800 by 600 screen and size 5, pixel (460, 420) lies at world (1, 2);
        // the asserted z of 1 is the swatter's own.
        new GameObject().AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);
        var swatter = new GameObject();
        swatter.transform.position = new Vector3(3, -2, 1);
        swatter.AddComponent<SpriteRenderer>();
        var vuot = swatter.AddComponent<vuot_muoi>();
        vuot.sprite1 = new Sprite { name = "sprite1" };
        vuot.sprite2 = new Sprite { name = "sprite2" };

        // With stt 1 the held swatter stays put, as the next assert shows; with stt 0 it follows
        // the pointer.
        paraGlobal.stt = 1;
        Engine.Press(swatter);
        Input.mousePosition = new Vector3(460, 420, 0);
        Run(0.5f);
        Assert.Equal("(3.00, -2.00, 1.00)", swatter.transform.position.ToString());
        Engine.Release(swatter);

        paraGlobal.stt = 0;
        Engine.Press(swatter);
        // The sprite switches on the press itself, before any frame runs.
        Assert.Same(vuot.sprite2, swatter.GetComponent<SpriteRenderer>().sprite);
        Run(0.1f);
        Assert.Equal("(1.00, 2.00, 1.00)", swatter.transform.position.ToString());
        Assert.Same(vuot.sprite2, swatter.GetComponent<SpriteRenderer>().sprite);

        Engine.Release(swatter);
        // The asserted (1.89, 0.21) lies 2 units from (1, 2) along the 4.47-unit line to (3, -2),
        // and the swatter reaches its starting point by 0.5 s.
        Run(0.2f);
        Assert.Same(vuot.sprite1, swatter.GetComponent<SpriteRenderer>().sprite);
        Assert.Equal("(1.89, 0.21, 1.00)", swatter.transform.position.ToString());
        Run(0.3f);
        Assert.Equal("(3.00, -2.00, 1.00)", swatter.transform.position.ToString());
    }

    [Fact]
    public void LevelButtonPlaysItsEffectOnceThenLoadsItsLevel()
    {
        var button = new GameObject();
        var btn = button.AddComponent<btn_man>();
        btn.chon = new GameObject().AddComponent<xe_chon>();
        btn.man = 3;
        btn.timeEffect = 0.5f;
        ResetParaGlobalOtherwise();

        // The second press comes at 0.1 s, inside the 0.5 s effect; the scale checks fall at 0.25
        // s and 0.5 s.
        Engine.Press(button);
        Run(0.1f, 0.05f);
        Engine.Press(button);
        Run(0.15f, 0.05f);
        Assert.Equal(new Vector3(1.2f, 1.2f, 1), button.transform.localScale);
        Run(0.25f, 0.05f);
        Assert.Equal(new Vector3(1, 1, 1), button.transform.localScale);
        AssertLevelReset("man3");
    }
}
