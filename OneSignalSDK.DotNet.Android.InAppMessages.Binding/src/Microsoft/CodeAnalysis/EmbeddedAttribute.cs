/*
 * An empty internal attribute type with no members of its own.
 */
namespace Microsoft.CodeAnalysis {
	internal sealed class EmbeddedAttribute : global::System.Attribute {
	}
}
