using System;
namespace GooglePlayGames.BasicApi.Events
{
    /// <summary>
    /// Marked Flags but with no zero member, so a default value matches neither Hidden nor
    /// Revealed.
    /// </summary>
    [Flags]
    public enum EventVisibility
    {
        /**
         * <summary> Hidden </summary>
         * This event should be hidden from the user.
         */
        Hidden = 1,

        /**
         * <summary> Revealed </summary>
         * This event should be revealed to the user.
         */
        Revealed = 2,
    }
}
