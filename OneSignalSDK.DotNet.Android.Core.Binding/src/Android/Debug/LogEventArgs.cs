/*
 * Event arguments carrying one OneSignalLogEvent, set at construction and exposed read-only
 * through Event.
 */
using System;
using Com.OneSignal.Android.Debug;

namespace Com.OneSignal.Android.Debug
{
    public class LogEventArgs : EventArgs
    {
        OneSignalLogEvent e;

        public LogEventArgs (OneSignalLogEvent e)
        {
            this.e = e; 
        }

        public OneSignalLogEvent Event
        {
            get { return e; }
        }
    }
}
