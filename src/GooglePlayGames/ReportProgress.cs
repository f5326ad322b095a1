/*
 * Delegate signature for reporting a progress value for an ID, with a boolean result callback.
 */
using System;

namespace GooglePlayGames
{
        internal delegate void ReportProgress(
        string id,
        double progress,
        Action<bool> callback);
}
