// Plays the engine's part: builds the objects a scene would hold, with the game's scripts from src/,
// taps, drags and runs frames of 0.1 s, printing a line a frame of what the scripts changed.
using System;
using Holoville.HOTween;
using UnityEngine;

const float Step = 0.1f;
float now = 0;

void Run(float seconds, Func<string> line)
{
    // The frame count is rounded, not truncated, because a float quotient such as 0.3f / 0.1f need
    // not come out at exactly 3; 1.5 s gives 15 frames.
    for (int i = 0; i < Math.Round(seconds / Step); i++)
    {
        Engine.Step(Step);
        // The frame lengths are added up, so each printed line carries the time after its frame.
        now += Step;
        Console.WriteLine($"t={now:F1} {line()}");
    }
}

// A missing argument with no fallback, or text that int.Parse rejects, raises FormatException,
// which the catch below turns into the usage line.
int Number(int index, int? fallback = null) =>
    index < args.Length ? int.Parse(args[index]) : fallback ?? throw new FormatException();

// The name is null until the first level load, so it prints as a dash.
string Level() => Application.loadedLevelName ?? "-";

try
{
    // With no arguments the empty case is chosen, which falls to default and so to the usage line.
    switch (args.Length > 0 ? args[0] : "")
    {
        case "home":
            var home = new GameObject();
            home.AddComponent<HomeMNG>();
            Engine.Press(home);
            Run(1.5f, () => $"level={Level()} rac_man2={paraGlobal.rac_man2}");
            break;

        case "man":
            var button = new GameObject();
            var btn = button.AddComponent<btn_man>();
            btn.chon = new GameObject().AddComponent<xe_chon>();
            btn.man = Number(1);
            btn.timeEffect = 0.5f;
            btn.type = EaseType.EaseInOutBack;
            Func<string> manLine = () => $"scale={button.transform.localScale} level={Level()} gai_goc={paraGlobal.gai_goc} " +
                $"end={paraGlobal.end} start={paraGlobal.start} rac_man2={paraGlobal.rac_man2} stt={paraGlobal.stt}";
            int taps = Number(2, 1);
            // One frame runs between taps, so the taps land 0.1 s apart; no frame runs here after
            // the last tap.
            for (int i = 1; i <= taps; i++)
            {
                Engine.Press(button);
                Engine.Release(button);
                if (i < taps) Run(Step, manLine);
            }
            // This brings the run to 1 s after the first tap: with 3 taps, 2 frames have already
            // run and 8 more follow; at 11 taps or more, no further frame runs.
            Run(1 - (taps - 1) * Step, manLine);
            break;

        case "pour":
            var tap = new GameObject().AddComponent<voinuoc>();
            tap.nuoc_chay = new GameObject();
            tap.nuoc_chay.SetActive(false);
            tap.nuoc1 = new GameObject();
            tap.nuoc2 = new GameObject();
            // Both containers start with a y scale of 0.
            tap.nuoc1.transform.localScale = tap.nuoc2.transform.localScale = new Vector3(1, 0, 0);
            Run(8, () => $"tap={tap.transform.position} stream={(tap.nuoc_chay.activeSelf ? "on" : "off")} " +
                $"nuoc1={tap.nuoc1.transform.localScale} nuoc2={tap.nuoc2.transform.localScale}");
            break;

        case "swat":
            var pointer = new Vector3(Number(1), Number(2), 0);
            paraGlobal.stt = Number(3, 0);
            // An 800 by 600 screen and orthographic size 5 give 10/600 units per pixel, with pixel
            // (400, 300) at the camera.
            Screen.width = 800;
            Screen.height = 600;
            var camera = new GameObject().AddComponent<Camera>();
            camera.orthographicSize = 5;
            camera.transform.position = new Vector3(0, 0, -10);
            var swatter = new GameObject();
            swatter.transform.position = new Vector3(3, -2, 1);
            var render = swatter.AddComponent<SpriteRenderer>();
            var vuot = swatter.AddComponent<vuot_muoi>();
            vuot.sprite1 = new Sprite { name = "sprite1" };
            vuot.sprite2 = new Sprite { name = "sprite2" };
            Func<string> swatLine = () => $"swatter={swatter.transform.position} sprite={render.sprite.name}";
            Engine.Press(swatter);
            // The pointer is placed after the press, so only the frames that follow see it.
            Input.mousePosition = pointer;
            Run(0.5f, swatLine);
            Engine.Release(swatter);
            Run(1, swatLine);
            break;

        default:
            throw new FormatException();
    }
}
catch (FormatException)
{
    // Bad arguments give exit code 1, and a normal run gives 0.
    Console.WriteLine("usage: home | man N [TAPS] | pour | swat X Y [STT]");
    return 1;
}
return 0;
