/*
 * Marker attribute with no state; its empty constructor takes no arguments.
 */
using System;
using Cpp2ILInjected;

namespace Microsoft.CodeAnalysis
{
	[Token(Token = "0x2000002")]
	internal sealed class EmbeddedAttribute : Attribute
	{
		[Token(Token = "0x6000001")]
		[Address(RVA = "0x482710", Offset = "0x481310", Length = "0x7")]
		public EmbeddedAttribute()
		{
		}
	}
}
