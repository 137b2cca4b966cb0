using System.Diagnostics;

namespace RenviLin.Aurora
{
    /// <summary>
    /// A timeout measured with the high-resolution Stopwatch, polled by the caller: set Timeout_ms,
    /// call ScheduleTimeout, then read Elapsed until it turns true. With AutoRestart the timeout is
    /// scheduled again each time Elapsed is found true, so it can pace a repeating loop.
    /// </summary>
    public class AccurateTimeout
    {
        public bool AutoRestart;
        public int Timeout_ms;

        private readonly Stopwatch Watch = new Stopwatch();

        public void ScheduleTimeout()
        {
            Watch.Restart();
        }

        public bool Elapsed
        {
            get
            {
                if (!Watch.IsRunning || Watch.ElapsedMilliseconds < Timeout_ms)
                    return (false);
                if (AutoRestart)
                    ScheduleTimeout();
                return (true);
            }
        }
    }
}
