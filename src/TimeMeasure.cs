using System;
using System.Diagnostics;

namespace Filters
{
    /// <summary>
    /// Starts timing when it is made.
    /// </summary>
    public class TimeMeasure
    {
        Stopwatch watch = Stopwatch.StartNew();

        public TimeSpan getTimeSpan()
        {
            return watch.Elapsed;
        }
    }
}
