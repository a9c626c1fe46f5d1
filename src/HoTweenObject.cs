/*
 * A component that only stores the HOTween ease type to use.
 */
using UnityEngine;
using Holoville.HOTween;

public class HoTweenObject : MonoBehaviour
{
    public EaseType type;
}
