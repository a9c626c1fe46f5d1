namespace AnimationOrTween
{/// <summary>
 /// Conditions under which animations or tweens will activate the collider.
 /// </summary>

    public enum EnableCondition
    {
        /// <summary>
        /// This is zero, so an unset field of this type defaults to doing nothing.
        /// </summary>
        DoNothing = 0,
        /// <summary>
        /// Animations get re-enabled. Tweens do nothing.
        /// </summary>

        EnableThenPlay = 1,
        /// <summary>
        /// Re-enable the game object even if it's currently disabled.
        /// </summary>

        IgnoreDisabledState = 2,
    }

}// namespace AnimationOrTween
