using System;
using System.Threading;

namespace RuralSystem.Management
{
    /// <summary>
    /// Runs a callback once a day at a set time, but only on the chosen weekday. The timer fires
    /// every day and checks the weekday on each tick.
    /// </summary>
    public class SupervisorTimer
    {
        private Timer _timer;
        private TimeSpan _timeSpan;
        private DayOfWeek day;
        public SupervisorTimer(DayOfWeek dayOfWeek)
        {
            this.day = dayOfWeek;
        }

        /// <summary>
        /// Gives the wait from time A until the next B. For example, A=22:00 and B=06:00 gives
        /// 24h-16h = 8h. When A equals B it returns a full 24h.
        /// </summary>
        public static TimeSpan GetDueTime(TimeSpan A, TimeSpan B)
        {
            if (A < B)
            {
                return B.Subtract(A);
            }
            else
            {
                TimeSpan C = new TimeSpan(24, 0, 0);
                return C.Subtract(A.Subtract(B));
            }
        }

        /// <summary>
        /// Replaces any earlier timer. The weekday is checked against the clock when the timer
        /// fires, not when it is armed.
        /// </summary>
        public void SetTime(TimeSpan _time, stCallBackDelegate callback)
        {
            Stop();
            _timeSpan = _time;
            TimeSpan dueTime = GetDueTime(DateTime.Now.TimeOfDay, _time);
            _timer = new Timer((object a) =>
            {
                if (day == DateTime.Now.DayOfWeek)
                {
                    callback();
                }
            }, callback, dueTime, new TimeSpan(24, 0, 0));
        }
        /// <summary>
        /// Disposes the timer, so the callback no longer runs.
        /// </summary>
        public void Stop()
        {
            if (_timer != null)
            {
                _timer.Dispose();
                _timer = null;
            }
        }
        /// <summary>
        /// NewPeriod and PrivatePeriod both need SetTime to have been called first (and no Stop
        /// since), otherwise _timer is null. NewPeriod does not update _timeSpan.
        /// </summary>
        public void NewPeriod(TimeSpan _time)
        {
            TimeSpan dueTime = GetDueTime(DateTime.Now.TimeOfDay, _time);
            _timer.Change(dueTime, new TimeSpan(24, 0, 0));
        }
        public void PrivatePeriod()
        {
            TimeSpan dueTime = GetDueTime(DateTime.Now.TimeOfDay, _timeSpan);
            _timer.Change(dueTime, new TimeSpan(24, 0, 0));
        }
    }
}
