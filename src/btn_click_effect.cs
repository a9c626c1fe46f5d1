/*
 * Base for clickable objects: a click scales the transform up to 1.2, then back to 1, each half
 * taking timeEffect / 2 seconds, and then calls the subclass's OnClicked; further clicks are
 * ignored until the animation ends.
 */
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Core;

abstract public class btn_click_effect : HoTweenObject
{
    public float timeEffect = 0.5f;
    bool isClick;
    void OnMouseDown()
    {
        if (!isClick)
        {
            isClick = true;
            AnimationOut();
        }
    }

    public void AnimationOut()
    {
        TweenParms tp = new TweenParms();
        tp.Prop("localScale", new Vector3(1.2f, 1.2f, 1f));
        tp.Ease(type);
        tp.OnComplete(_endAnimationOut);
        HOTween.To(transform, timeEffect / 2f, tp);
    }

    private void _endAnimationOut()
    {
        TweenParms tp = new TweenParms();
        tp.Prop("localScale", new Vector3(1f, 1f, 1f));
        tp.Ease(type);
        tp.OnComplete(_EndAnimation);
        HOTween.To(transform, timeEffect / 2f, tp);
    }

    public abstract void OnClicked();

    private void _EndAnimation()
    {
        // Cleared before OnClicked runs, so the next click is accepted again.
        isClick = false;
        OnClicked();
    }
}
