/*
 * Carries a progress fraction and a status message; FilterMagnifier sends InProgress first, then a
 * fraction each tenth of the rows, then 1.0 with the elapsed time.
 */
using System;

namespace Filters
{
    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    /// <summary>
    /// A szűrő haladása (0-tól 1-ig) és az állapotsorba kiírt üzenet.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Shared zero-progress instance; fields are set only in constructors, so it never changes.
        /// </summary>
        public static readonly ProgressEventArgs InProgress = new ProgressEventArgs(0.0f);

        float progress;
        string message;

        public ProgressEventArgs(float progress)
        {
            this.progress = progress;
            message = "Szűrés folyamatban...";
        }

        public ProgressEventArgs(float progress, TimeSpan time)
        {
            this.progress = progress;
            // The cast truncates: 12.9 ms shows as 12.
            message = "Szűrési idő: " + (int)time.TotalMilliseconds + " ms";
        }

        public float Progress
        {
            get { return progress; }
        }

        public string Message
        {
            get { return message; }
        }
    }
}
