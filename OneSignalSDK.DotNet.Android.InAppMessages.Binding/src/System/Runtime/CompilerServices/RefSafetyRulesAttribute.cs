/*
 * An attribute allowed at most once per module that stores its constructor's integer in the
 * read-only Version field.
 */
namespace System.Runtime.CompilerServices {
	[global::System.AttributeUsage (global::System.AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
	internal sealed class RefSafetyRulesAttribute : global::System.Attribute {
		public readonly int Version;

		public RefSafetyRulesAttribute (int c) : base ()
		{
			Version = c;
		}
	}
}
