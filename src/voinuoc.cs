/*
 * Starts a fixed five-step tween chain once, from Start. The object moves to a first spot, then
 * nuoc1 scales up while nuoc_chay is shown. The object then moves to a second spot, nuoc2 scales
 * up the same way, and finally the object slides off to x = -8. Each step is started from the
 * previous tween's OnComplete, so the steps run strictly one after another.
 */
using UnityEngine;
using Holoville.HOTween;

public class voinuoc : MonoBehaviour
{
    public GameObject nuoc_chay, nuoc1, nuoc2;

	void Start ()
    {
        ani();
	}

    private void ani()
    {
        TweenParms parms = new TweenParms();
        parms.Prop("position", new Vector3(-2.5f, 0.9f, 0));
        parms.Ease(EaseType.EaseInOutBack);
        parms.OnComplete(_endAnimationIn1);

        HOTween.To(gameObject.transform, 1, parms);
    }

    /// <summary>
    /// nuoc_chay is visible only while a nuoc scale tween runs; the callback that follows hides it
    /// again.
    /// </summary>
    private void _endAnimationIn1()
    {
        nuoc_chay.SetActive(true);

        TweenParms parms = new TweenParms();
        parms.Prop("localScale", new Vector3(1,1,0));
        parms.Ease(EaseType.Linear);
        parms.OnComplete(_endAnimationIn2);

        HOTween.To(nuoc1.transform, 2, parms);
    }

    private void _endAnimationIn2()
    {
        nuoc_chay.SetActive(false);

        TweenParms parms = new TweenParms();
        parms.Prop("position", new Vector3(-1.9f, -2.2f, 0));
        parms.Ease(EaseType.EaseInOutBack);
        parms.OnComplete(_endAnimationIn3);

        HOTween.To(gameObject.transform, 1, parms);
    }
    private void _endAnimationIn3()
    {
        nuoc_chay.SetActive(true);

        TweenParms parms = new TweenParms();
        parms.Prop("localScale", new Vector3(1, 1, 0));
        parms.Ease(EaseType.Linear);
        parms.OnComplete(_endAnimationIn4);

        HOTween.To(nuoc2.transform, 2, parms);
    }

    private void _endAnimationIn4()
    {
        nuoc_chay.SetActive(false);

        TweenParms parms = new TweenParms();
        parms.Prop("position", new Vector3(-8, 0, 0));
        parms.Ease(EaseType.EaseInOutBack);

        // No OnComplete is set here, so the chain ends with this move.
        HOTween.To(gameObject.transform, 1, parms);
    }

    void Update () {
	
	}
}
