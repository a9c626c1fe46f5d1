// Stand-in for the HOTween tween library, which no registry here serves: HOTween.To tweens the
// named Vector3 properties of a target over frame time, eased, then calls OnComplete once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Holoville.HOTween.Core;
using UnityEngine;

namespace Holoville.HOTween.Core
{
    public delegate void TweenCallback();
}

namespace Holoville.HOTween
{
    /// <summary>
    /// This stub has only two ease types, where HOTween's EaseType has many more.
    /// </summary>
    public enum EaseType
    {
        Linear,
        EaseInOutBack,
    }

    public class TweenParms
    {
        internal readonly Dictionary<string, Vector3> props = new Dictionary<string, Vector3>();
        internal EaseType ease;
        internal TweenCallback onComplete;

        /// <summary>
        /// These setters return nothing, and Prop takes only a Vector3, while HOTween's TweenParms
        /// methods return the TweenParms for chaining and Prop takes any value.
        /// </summary>
        public void Prop(string propName, Vector3 endValue) => props[propName] = endValue;
        public void Ease(EaseType easeType) => ease = easeType;
        public void OnComplete(TweenCallback function) => onComplete = function;
    }

    public static class HOTween
    {
        static Tweens tweens;

        /// <summary>
        /// To returns nothing in this stub, while HOTween's To returns the Tweener it starts.
        /// </summary>
        public static void To(object target, float duration, TweenParms parms)
        {
            if (tweens == null || !Engine.objects.Contains(tweens.gameObject))
                tweens = new GameObject().AddComponent<Tweens>();
            tweens.running.Add(new Tween(target, duration, parms));
        }

        /// <summary>Advances every running tween by the frame's time.</summary>
        class Tweens : MonoBehaviour
        {
            internal readonly List<Tween> running = new List<Tween>();

            void Update()
            {
                foreach (Tween tween in running.ToList())
                {
                    if (tween.Advance(Time.deltaTime)) continue;
                    running.Remove(tween);
                    tween.parms.onComplete?.Invoke();
                }
            }
        }

        class Tween
        {
            readonly object target;
            readonly float duration;
            internal readonly TweenParms parms;
            readonly List<(PropertyInfo property, Vector3 from, Vector3 to)> props = new List<(PropertyInfo, Vector3, Vector3)>();
            float elapsed;

            internal Tween(object target, float duration, TweenParms parms)
            {
                this.target = target;
                this.duration = duration;
                this.parms = parms;
                foreach (var prop in parms.props)
                {
                    PropertyInfo property = target.GetType().GetProperty(prop.Key);
                    props.Add((property, (Vector3)property.GetValue(target), prop.Value));
                }
            }

            /// <summary>Moves the properties on; false once they stand on their end values.</summary>
            internal bool Advance(float deltaTime)
            {
                elapsed += deltaTime;
                bool running = elapsed < duration - 1e-4f;
                foreach (var prop in props)
                    prop.property.SetValue(target, running ? prop.from + (prop.to - prop.from) * Eased(elapsed / duration) : prop.to);
                return running;
            }

            /// <summary>EaseInOutBack backs off past the start and overshoots the end, by the usual 1.70158 * 1.525.</summary>
            float Eased(float t)
            {
                if (parms.ease == EaseType.Linear) return t;
                const float s = 1.70158f * 1.525f;
                t *= 2;
                if (t < 1) return 0.5f * (t * t * ((s + 1) * t - s));
                t -= 2;
                return 0.5f * (t * t * ((s + 1) * t + s) + 2);
            }
        }
    }
}
