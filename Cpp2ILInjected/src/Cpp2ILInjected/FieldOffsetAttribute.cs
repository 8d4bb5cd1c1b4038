/*
 * Attribute recording one Offset string, assigned through named-argument syntax.
 */
using System;

namespace Cpp2ILInjected
{
	public sealed class FieldOffsetAttribute : Attribute
	{
		public string Offset;
	}
}
