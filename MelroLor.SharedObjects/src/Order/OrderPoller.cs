using System;
using System.Threading;

namespace MelroLor.SharedObjects.Order
{
    /// <summary>
    /// The online order links' poll: once started, runs the poll at once and then the interval's seconds
    /// after each poll has ended, so polls never overlap, until stopped. A failed poll is logged under
    /// its source and the next one is still set.
    /// </summary>
    internal sealed class OrderPoller
    {
        private readonly Action _poll;
        private readonly Func<int> _intervalSeconds;
        private readonly string _source;
        private readonly object _timerLock = new object();
        private Timer _timer;

        public OrderPoller(Action poll, Func<int> intervalSeconds, string source)
        {
            _poll = poll;
            _intervalSeconds = intervalSeconds;
            _source = source;
        }

        public void Start()
        {
            lock (_timerLock)
            {
                if (_timer == null)
                    _timer = new Timer(OnTimer, null, 0, Timeout.Infinite);
            }
        }

        public void Stop()
        {
            lock (_timerLock)
            {
                _timer?.Dispose();
                _timer = null;
            }
        }

        private void OnTimer(object state)
        {
            try
            {
                _poll();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, _source);
            }
            lock (_timerLock)
            {
                _timer?.Change(_intervalSeconds() * 1000, Timeout.Infinite);
            }
        }
    }
}
