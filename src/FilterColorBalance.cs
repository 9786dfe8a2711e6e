using System;
using System.Drawing;

namespace Filters
{
    /// <summary>
    /// Még nem implementált funkció: the picture stays as it is.
    /// </summary>
    public class FilterColorBalance : IFilter
    {
        public void Render(Bitmap bitmap, ProgressEventHandler progressEvent, FinishedEventHandler finishedEvent)
        {
            finishedEvent(this, new EventArgs());
        }
    }
}
