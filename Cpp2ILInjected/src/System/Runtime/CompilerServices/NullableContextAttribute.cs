/*
 * Attribute taking a single byte that its empty constructor discards, so instances carry no state.
 */
using System;
using System.Runtime.CompilerServices;
using Cpp2ILInjected;

namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Limited to one use per type, method or delegate, and never inherited.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
	[Token(Token = "0x2000004")]
	internal sealed class NullableContextAttribute : Attribute
	{
		[Token(Token = "0x6000003")]
		[Address(RVA = "0x5F19B0", Offset = "0x5F05B0", Length = "0x26")]
		public NullableContextAttribute(byte k)
		{
		}
	}
}
