/*
 * Adapts a .NET event handler to the Java log listener interface. Java calls OnLogEvent, which
 * wraps the Java event in LogEventArgs and raises Handler with the sender stored at construction.
 */
using System;
using Android.Runtime;
using Com.OneSignal.Android.Debug;

namespace Com.OneSignal.Android.Debug 
{
    [Register("mono/com/onesignal/debug/ILogListenerImplementor")]
    internal sealed class ILogListenerImplementor : Java.Lang.Object, ILogListener
    {
        private object sender;

        public EventHandler<LogEventArgs> Handler;
        public ILogListenerImplementor(object sender)
            : base(JNIEnv.StartCreateInstance("mono/com/onesignal/debug/ILogListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(Handle, "()V");
            this.sender = sender;
        }

        public void OnLogEvent(OneSignalLogEvent e)
        {
            // Copying to a local first means that if Handler is cleared on another thread, the
            // check and the call still see the same delegate.
            var handler = Handler;
            handler?.Invoke(sender, new LogEventArgs(e));
        }

        /// <summary>
        /// Reports whether any handler is attached. A null value throws here rather than returning
        /// true.
        /// </summary>
        internal static bool __IsEmpty(ILogListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
