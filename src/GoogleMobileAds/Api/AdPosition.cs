namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents banner positions.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Banner displayed at the top of the screen.
        /// </summary>
        Top,

        /// <summary>
        /// Banner displayed at the bottom of the screen.
        /// </summary>
        Bottom,

        /// <summary>
        /// Banner displayed at the top left of the screen.
        /// </summary>
        TopLeft,

        /// <summary>
        /// Banner displayed at the top right of the screen.
        /// </summary>
        TopRight,

        /// <summary>
        /// Banner displayed at the bottom left of the screen.
        /// </summary>
        BottomLeft,

        /// <summary>
        /// Banner displayed at the bottom right of the screen.
        /// </summary>
        BottomRight,
    }
}
