/*
 * Holds process-wide static integers that any code can read or overwrite.
 */
using UnityEngine;

namespace Assets.Scripts
{
    public class FixedValues
    {
        public static int TEAMID { get; set; }
        public static int LEAGUEID { get; set; }
        public static int PLAYINGCOUNT { get; set; }
    }
}
