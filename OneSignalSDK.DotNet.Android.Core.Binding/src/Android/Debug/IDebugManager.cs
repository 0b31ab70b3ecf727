/*
 * Declares the .NET view of a Java debug-logging manager: log listeners can be added and removed,
 * and two log-level settings can be read or written. The interface-level Register names
 * IDebugManagerInvoker as the type that wraps Java implementations handed to .NET. Each member's
 * third Register argument names the handler method in that type through which Java can call a
 * managed implementation. The Java method name and JNI signature in each attribute must match the
 * Java side exactly.
 */
using System;
using Android.Runtime;

namespace Com.OneSignal.Android.Debug
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.debug']/interface[@name='IDebugManager']"
	[Register ("com/onesignal/debug/IDebugManager", "", "Com.OneSignal.Android.Debug.IDebugManagerInvoker")]
	public interface IDebugManager : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The listener may itself be implemented in .NET; Java then calls back into it through the
		/// ILogListener binding.
		/// </summary>
		[Register ("addLogListener", "(Lcom/onesignal/debug/ILogListener;)V", "GetAddLogListener_Lcom_onesignal_debug_ILogListener_Handler:Com.OneSignal.Android.Debug.IDebugManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void AddLogListener (Com.OneSignal.Android.Debug.ILogListener listener);


		[Register ("removeLogListener", "(Lcom/onesignal/debug/ILogListener;)V", "GetRemoveLogListener_Lcom_onesignal_debug_ILogListener_Handler:Com.OneSignal.Android.Debug.IDebugManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemoveLogListener (Com.OneSignal.Android.Debug.ILogListener listener);

		// Metadata.xml XPath property reference: path="/api/package[@name='com.onesignal.debug']/interface[@name='IDebugManager']/property[@name='alertLevel']"
		Com.OneSignal.Android.Debug.LogLevel AlertLevel {
			// The getter and setter are bound to separate Java methods, each with its own handler
			// entry.
			[Register ("getAlertLevel", "()Lcom/onesignal/debug/LogLevel;", "GetGetAlertLevelHandler:Com.OneSignal.Android.Debug.IDebugManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
			[Register ("setAlertLevel", "(Lcom/onesignal/debug/LogLevel;)V", "GetSetAlertLevel_Lcom_onesignal_debug_LogLevel_Handler:Com.OneSignal.Android.Debug.IDebugManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			set;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.onesignal.debug']/interface[@name='IDebugManager']/property[@name='logLevel']"
		Com.OneSignal.Android.Debug.LogLevel LogLevel {
			[Register ("getLogLevel", "()Lcom/onesignal/debug/LogLevel;", "GetGetLogLevelHandler:Com.OneSignal.Android.Debug.IDebugManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
			[Register ("setLogLevel", "(Lcom/onesignal/debug/LogLevel;)V", "GetSetLogLevel_Lcom_onesignal_debug_LogLevel_Handler:Com.OneSignal.Android.Debug.IDebugManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			set;
		}

	}
}
