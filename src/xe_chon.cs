/*
 * Level-select handlers. Each loadMan method asks for its scene by name, then resets the shared
 * paraGlobal values to a fresh-start state: start true, end and gai_goc false, rac_man2 1 and stt
 * 0.
 */
using UnityEngine;
using Holoville.HOTween;

public class xe_chon : MonoBehaviour {

    void loadMan1()
    {
        // The load call does not end the method, so the resets below still run.
        Application.LoadLevel("man1");

        paraGlobal.gai_goc = false;
        paraGlobal.end = false;
        paraGlobal.start = true; paraGlobal.rac_man2 = 1;
        // stt 0 is the value that lets vuot_muoi be dragged again.
        paraGlobal.stt = 0;
    }
    void loadMan2()
    {
        Application.LoadLevel("man2");

        paraGlobal.gai_goc = false;
        paraGlobal.end = false;
        paraGlobal.start = true; paraGlobal.rac_man2 = 1;
        paraGlobal.stt = 0;
    }
    void loadMan3()
    {
        Application.LoadLevel("man3");

        paraGlobal.gai_goc = false;
        paraGlobal.end = false;
        paraGlobal.start = true; paraGlobal.rac_man2 = 1;
        paraGlobal.stt = 0;
    }
    void loadMan4()
    {
        Application.LoadLevel("man4");

        paraGlobal.gai_goc = false;
        paraGlobal.end = false;
        paraGlobal.start = true; paraGlobal.rac_man2 = 1;
        paraGlobal.stt = 0;
    }
    void loadMan5()
    {
        Application.LoadLevel("man5");

        paraGlobal.gai_goc = false;
        paraGlobal.end = false;
        paraGlobal.start = true; paraGlobal.rac_man2 = 1;
        paraGlobal.stt = 0;
    }
}
