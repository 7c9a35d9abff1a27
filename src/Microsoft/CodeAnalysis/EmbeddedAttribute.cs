/*
 * Declares an empty internal sealed attribute type in Microsoft.CodeAnalysis.
 */
using System;

namespace Microsoft.CodeAnalysis
{
	internal sealed class EmbeddedAttribute : Attribute
	{
	}
}
