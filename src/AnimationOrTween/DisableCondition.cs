namespace AnimationOrTween
{/// <summary>
 /// Conditions under which a gameObject will get disabled.
 /// </summary>

    public enum DisableCondition
    {
        /// <summary>
        /// Disable after playing in reverse.
        /// </summary>

        DisableAfterReverse = -1,
        /// <summary>
        /// Do not disable the game object.
        /// </summary>

        DoNotDisable = 0,
        /// <summary>
        /// Disable after playing forward.
        /// </summary>

        DisableAfterForward = 1,
    }

}// namespace AnimationOrTween
