/*
 * Callback contract through which Java delivers log events to a listener registered with
 * IDebugManager.AddLogListener.
 */
using System;
using Android.Runtime;

namespace Com.OneSignal.Android.Debug
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.debug']/interface[@name='ILogListener']"
	[Register ("com/onesignal/debug/ILogListener", "", "Com.OneSignal.Android.Debug.ILogListenerInvoker")]
	public interface ILogListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Invoked from Java with each event object, routed through ILogListenerInvoker's handler.
		/// </summary>
		[Register ("onLogEvent", "(Lcom/onesignal/debug/OneSignalLogEvent;)V", "GetOnLogEvent_Lcom_onesignal_debug_OneSignalLogEvent_Handler:Com.OneSignal.Android.Debug.ILogListenerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void OnLogEvent (Com.OneSignal.Android.Debug.OneSignalLogEvent e);
	}
}
