/*
 * Attribute accepting a byte array that its constructor ignores, so nothing is stored.
 */
using System;
using System.Runtime.CompilerServices;
using Cpp2ILInjected;

namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Usable once per target and not inherited by derived types or overriding members.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
	[Token(Token = "0x2000003")]
	internal sealed class NullableAttribute : Attribute
	{
		[Token(Token = "0x6000002")]
		[Address(RVA = "0x5F1970", Offset = "0x5F0570", Length = "0x31")]
		public NullableAttribute(byte[] k)
		{
		}
	}
}
