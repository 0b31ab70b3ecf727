/*
 * Wraps each of the four in-app message lifecycle events in its own EventArgs type, and defines a
 * Java-callable listener object that hands each event to a matching delegate field. Java code
 * calls the listener's On… methods. Each method reads its handler field and, if one is set, calls
 * it with the sender captured at construction and a new args object around the event. When no
 * handler is set, the event is dropped without error. __IsEmpty lets a caller check whether every
 * handler field is null.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;


namespace Com.OneSignal.Android.InAppMessages
{
	/// <summary>
	/// Holds a dismissed-event object for managed handlers; Event returns exactly the value given
	/// to the constructor, null included, and the same pattern repeats for the other three args
	/// types below.
	/// </summary>
	public class DidDismissEventArgs : global::System.EventArgs {

		public DidDismissEventArgs (global::Com.OneSignal.Android.InAppMessages.IInAppMessageDidDismissEvent e)
		{
			this.e = e;
		}

		global::Com.OneSignal.Android.InAppMessages.IInAppMessageDidDismissEvent e;
		public global::Com.OneSignal.Android.InAppMessages.IInAppMessageDidDismissEvent Event {
			get => e;
		}
	}

	public class DidDisplayEventArgs : global::System.EventArgs {

		public DidDisplayEventArgs (global::Com.OneSignal.Android.InAppMessages.IInAppMessageDidDisplayEvent e)
		{
			this.e = e;
		}

		global::Com.OneSignal.Android.InAppMessages.IInAppMessageDidDisplayEvent e;
		public global::Com.OneSignal.Android.InAppMessages.IInAppMessageDidDisplayEvent Event {
			get => e;
		}
	}

	public class WillDismissEventArgs : global::System.EventArgs {

		public WillDismissEventArgs (global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDismissEvent e)
		{
			this.e = e;
		}

		global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDismissEvent e;
		public global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDismissEvent Event {
			get => e;
		}
	}

	public class WillDisplayEventArgs : global::System.EventArgs {

		public WillDisplayEventArgs (global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDisplayEvent e)
		{
			this.e = e;
		}

		global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDisplayEvent e;
		public global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDisplayEvent Event {
			get => e;
		}
	}

	/// <summary>
	/// The registered name is the Java class that the constructor below instantiates, so the two
	/// strings must stay identical.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/onesignal/inAppMessages/IInAppMessageLifecycleListenerImplementor")]
	internal sealed class IInAppMessageLifecycleListenerImplementor : global::Java.Lang.Object, global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener {
		/// <summary>
		/// Passed as the sender argument to every handler; set once in the constructor and never
		/// changed.
		/// </summary>
		object sender;

		/// <summary>
		/// A Java instance is started with the no-argument constructor signature "()V" and its
		/// local reference is handed over to the base object, so FinishCreateInstance must run on
		/// Handle before the object is used.
		/// </summary>
		public IInAppMessageLifecycleListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/onesignal/inAppMessages/IInAppMessageLifecycleListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}


		public global::System.EventHandler<global::Com.OneSignal.Android.InAppMessages.DidDismissEventArgs> OnDidDismissHandler;
		public void OnDidDismiss (global::Com.OneSignal.Android.InAppMessages.IInAppMessageDidDismissEvent e)
		{
			// Reading the field into a local first means a handler cleared by another thread
			// between the null check and the call cannot cause a null invocation.
			var h = OnDidDismissHandler;
			if (h is not null)
				h (sender, new global::Com.OneSignal.Android.InAppMessages.DidDismissEventArgs (e));
		}

		public global::System.EventHandler<global::Com.OneSignal.Android.InAppMessages.DidDisplayEventArgs> OnDidDisplayHandler;
		public void OnDidDisplay (global::Com.OneSignal.Android.InAppMessages.IInAppMessageDidDisplayEvent e)
		{
			// Same copy-then-check step as OnDidDismiss; with no handler the display event is
			// dropped.
			var h = OnDidDisplayHandler;
			if (h is not null)
				h (sender, new global::Com.OneSignal.Android.InAppMessages.DidDisplayEventArgs (e));
		}

		public global::System.EventHandler<global::Com.OneSignal.Android.InAppMessages.WillDismissEventArgs> OnWillDismissHandler;
		public void OnWillDismiss (global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDismissEvent e)
		{
			// Each call builds a new WillDismissEventArgs, so handlers never share an args
			// instance between events.
			var h = OnWillDismissHandler;
			if (h is not null)
				h (sender, new global::Com.OneSignal.Android.InAppMessages.WillDismissEventArgs (e));
		}

		public global::System.EventHandler<global::Com.OneSignal.Android.InAppMessages.WillDisplayEventArgs> OnWillDisplayHandler;
		public void OnWillDisplay (global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDisplayEvent e)
		{
			// With no handler set, nothing runs and no args object is allocated.
			var h = OnWillDisplayHandler;
			if (h is not null)
				h (sender, new global::Com.OneSignal.Android.InAppMessages.WillDisplayEventArgs (e));
		}

		/// <summary>
		/// True only when all four handler fields are null; passing a null value throws
		/// NullReferenceException on the first field access.
		/// </summary>
		internal static bool __IsEmpty (IInAppMessageLifecycleListenerImplementor value)
		{
			return value.OnDidDismissHandler is null && value.OnDidDisplayHandler is null && value.OnWillDismissHandler is null && value.OnWillDisplayHandler is null;
		}
	}
}
