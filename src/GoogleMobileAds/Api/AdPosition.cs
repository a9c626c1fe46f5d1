namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents positions for an ad view.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// At the top of the screen
        /// </summary>
        Top,

        /// <summary>
        /// At the bottom of the screen
        /// </summary>
        Bottom,

        /// <summary>
        /// In the top left corner of the screen
        /// </summary>
        TopLeft,

        /// <summary>
        /// In the top right corner of the screen
        /// </summary>
        TopRight,

        /// <summary>
        /// In the bottom left corner of the screen
        /// </summary>
        BottomLeft,

        /// <summary>
        /// In the bottom right corner of the screen
        /// </summary>
        BottomRight
    }
}
