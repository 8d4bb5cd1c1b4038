/*
 * Attribute holding a single Token string, assigned through named-argument syntax.
 */
using System;

namespace Cpp2ILInjected
{
	public sealed class TokenAttribute : Attribute
	{
		public string Token;
	}
}
