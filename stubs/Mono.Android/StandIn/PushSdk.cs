// Stand-in for the push SDK's Java side (com.onesignal), limited to the members the app's start calls:
// OneSignal.initWithContext and getNotifications, the notifications manager's requestPermission (answered by the
// device's permission prompt), Continue.with and ContinueResult. What the Java side was given is kept for reading.
using System.Collections.Generic;

namespace StandIn
{
	public static class PushSdk
	{
		public static string? AppId { get; private set; }
		public static Java.Lang.Object? Context { get; private set; }
		/// <summary>The fallbackToSettings of each permission request, in order.</summary>
		public static List<bool> PermissionRequests { get; } = new List<bool> ();

		internal static void Register ()
		{
			Jvm.Define ("kotlin/coroutines/Continuation", null);
			Jvm.Define ("java/util/function/Consumer", null);
			var suspended = Jvm.New (Jvm.Define ("kotlin/coroutines/intrinsics/CoroutineSingletons", "java/lang/Object"));

			var oneSignal = Jvm.Define ("com/onesignal/OneSignal", "java/lang/Object");
			oneSignal.StaticFields ["INSTANCE.Lcom/onesignal/OneSignal;"] = Jvm.New (oneSignal);
			oneSignal.StaticMethods ["initWithContext.(Landroid/content/Context;Ljava/lang/String;)V"] = (_, a) => {
				Context = ((JavaObject?) a [0])?.Peer;
				AppId = Jvm.GetString (a [1]);
				return null;
			};

			Jvm.Define ("com/onesignal/notifications/INotificationsManager", null);
			var manager = Jvm.Define ("com/onesignal/notifications/internal/NotificationsManager", "java/lang/Object", "com/onesignal/notifications/INotificationsManager");
			// A suspend function seen from Java: the answer goes to the continuation, and the call reports suspension.
			manager.Methods ["requestPermission.(ZLkotlin/coroutines/Continuation;)Ljava/lang/Object;"] = (self, a) => {
				lock (PermissionRequests)
					PermissionRequests.Add ((bool) a [0]!);
				var answer = Jvm.Box (AndroidDevice.NotificationPermissionAnswer);
				var continuation = (JavaObject) a [1]!;
				Jvm.Invoke (continuation, continuation.Class, "resumeWith.(Ljava/lang/Object;)V", new object? [] { answer });
				return suspended;
			};
			var managerInstance = Jvm.New (manager);
			oneSignal.StaticMethods ["getNotifications.()Lcom/onesignal/notifications/INotificationsManager;"] = (_, a) => managerInstance;

			var result = Jvm.Define ("com/onesignal/ContinueResult", "java/lang/Object");
			result.Methods ["<init>.(ZLjava/lang/Object;Ljava/lang/Throwable;)V"] = (self, a) => {
				self!.Fields ["isSuccess"] = a [0];
				self.Fields ["data"] = a [1];
				self.Fields ["throwable"] = a [2];
				return null;
			};
			result.Methods ["isSuccess.()Z"] = (self, a) => self!.Fields ["isSuccess"];
			result.Methods ["getData.()Ljava/lang/Object;"] = (self, a) => self!.Fields ["data"];
			result.Methods ["getThrowable.()Ljava/lang/Throwable;"] = (self, a) => self!.Fields ["throwable"];

			// Continue.with(consumer): a continuation that hands each outcome to the consumer as a ContinueResult.
			var withContinuation = Jvm.Define ("com/onesignal/Continue$with$1", "java/lang/Object", "kotlin/coroutines/Continuation");
			withContinuation.Methods ["resumeWith.(Ljava/lang/Object;)V"] = (self, a) => {
				var value = (JavaObject?) a [0];
				var failed = value?.Class.Name == "kotlin/Result$Failure";
				var outcome = Jvm.New ("com/onesignal/ContinueResult");
				Jvm.Invoke (outcome, outcome.Class, "<init>.(ZLjava/lang/Object;Ljava/lang/Throwable;)V",
					new object? [] { !failed, failed ? null : value, failed ? value!.Fields ["exception"] : null });
				var consumer = (JavaObject) self!.Fields ["onFinished"]!;
				Jvm.Invoke (consumer, consumer.Class, "accept.(Ljava/lang/Object;)V", new object? [] { outcome });
				return null;
			};
			var @continue = Jvm.Define ("com/onesignal/Continue", "java/lang/Object");
			@continue.StaticFields ["INSTANCE.Lcom/onesignal/Continue;"] = Jvm.New (@continue);
			@continue.StaticMethods ["with.(Ljava/util/function/Consumer;)Lkotlin/coroutines/Continuation;"] =
				(_, a) => Jvm.New ("com/onesignal/Continue$with$1", "onFinished", a [0]);
		}
	}
}
