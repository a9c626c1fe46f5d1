/*
 * On click, schedules the loadMan method with the man number on chon, with no delay.
 */
using UnityEngine;

public class btn_man : btn_click_effect
{
    public xe_chon chon;
    public int man;

    public override void OnClicked()
    {
        chon.Invoke("loadMan" + man, 0);
    }
}
