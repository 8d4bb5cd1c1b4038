/*
 * Pairs two strings, a scope and a key, as an immutable value compared by runtime type and both
 * strings, so it can serve as a dictionary key. The == and != operators treat two nulls as equal
 * and a null against an instance as unequal, then defer to Equals. ToString follows the shared
 * lookup-prefix pattern.
 */
using System;
using System.Collections.Generic;
using System.Text;

internal sealed partial class ScopedKey : IEquatable<ScopedKey>
{
	private readonly string scope;

	private readonly string key;

	public ScopedKey(string scope, string key)
	{
		this.scope = scope;
		this.key = key;
	}

	private ScopedKey(ScopedKey original)
	{
		scope = original.scope;
		key = original.key;
	}

	public override string ToString()
	{
		StringBuilder stringBuilder = new StringBuilder(LookupTables2.doh(1103044692));
		stringBuilder.Append(LookupTables2.doh(1103098324));
		// A space goes before the closing brace only when PrintMembers reports that it wrote members.
		if (PrintMembers(stringBuilder))
		{
			stringBuilder.Append(' ');
		}
		stringBuilder.Append('}');
		return stringBuilder.ToString();
	}

	public static bool operator !=(ScopedKey left, ScopedKey right)
	{
		return !(left == right);
	}

	public static bool operator ==(ScopedKey left, ScopedKey right)
	{
		if ((object)left == right)
		{
			return true;
		}
		if ((object)left != null)
		{
			return left.Equals(right);
		}
		return false;
	}

	public override int GetHashCode()
	{
		// Combines the type hash, then scope, then key, with null strings contributing 0. Equal
		// keys hash alike because Equals checks the same three parts.
		return (EqualityComparer<Type>.Default.GetHashCode(EqualityContract()) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(scope)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(key);
	}

	public override bool Equals(object obj)
	{
		return Equals(obj as ScopedKey);
	}

	public bool Equals(ScopedKey other)
	{
		// Same reference returns true at once. Otherwise scope is compared first, ordinally and
		// case-sensitively, so ("a","b") equals ("a","b") but not ("A","b").
		if ((object)this != other)
		{
			// The EqualityContract() type check keeps a ScopedKey from equaling an instance of another runtime
			// type.
			if (other != null && EqualityContract() == other.EqualityContract() && EqualityComparer<string>.Default.Equals(scope, other.scope))
			{
				return EqualityComparer<string>.Default.Equals(key, other.key);
			}
			return false;
		}
		return true;
	}
}
