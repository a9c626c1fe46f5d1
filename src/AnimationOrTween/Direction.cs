namespace AnimationOrTween
{/// <summary>
 /// Animation or tween's playback direction.
 /// </summary>

    public enum Direction
    {
        /// <summary>
        /// Play animations in reverse (contents go off screen).
        /// </summary>

        Reverse = -1,
        /// <summary>
        /// Toggle the direction depending on where it currently is (flip it around).
        /// </summary>

        Toggle = 0,
        /// <summary>
        /// Play the animations forward in the shown state (content comes from outside the screen to inside).
        /// </summary>

        Forward = 1,
    }

}// namespace AnimationOrTween
