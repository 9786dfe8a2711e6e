/*
 * Defines the filter contract: Render takes a bitmap plus progress and finished callbacks.
 */
using System;
using System.Drawing;

namespace Filters
{
    public delegate void FinishedEventHandler(object sender, EventArgs e);

    public interface IFilter
    {
        void Render(Bitmap bitmap, ProgressEventHandler progressEvent, FinishedEventHandler finishedEvent);
    }
}
