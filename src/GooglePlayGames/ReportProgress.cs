/*
 * Delegate that reports progress for an ID and signals completion through a callback.
 */
using System;

namespace GooglePlayGames
{
    internal delegate void ReportProgress(string id, double progress,
            Action<bool> callback);
}
