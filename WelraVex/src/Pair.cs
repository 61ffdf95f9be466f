/*
 * An immutable holder for two values with value equality. Two pairs are equal when both items
 * match under the default comparers, and the hash combines both item hashes, so pairs can be used
 * as dictionary keys or set members.
 */
using System;
using System.Collections.Generic;
using System.Text;

internal sealed class Pair<T0, T1>
{
	private readonly T0 m_Item1;
	private readonly T1 m_Item2;

	[System.Diagnostics.DebuggerHidden]
	public Pair(T0 item1, T1 item2)
	{
		this.m_Item1 = item1;
		this.m_Item2 = item2;
	}

	public T0 First()
	{
		return this.m_Item1;
	}

	public T1 Second()
	{
		return this.m_Item2;
	}

	[System.Diagnostics.DebuggerHidden]
	public override string ToString()
	{
		// The two items sit between a fixed prefix, separator and suffix. A null item appends
		// nothing.
		StringBuilder stringBuilder = new StringBuilder(StringDecoder.GetString(-1180404676));
		stringBuilder.Append(this.m_Item1);
		stringBuilder.Append(StringDecoder.GetString(-1180404689));
		stringBuilder.Append(this.m_Item2);
		stringBuilder.Append(StringDecoder.GetString(-1180404681));
		return stringBuilder.ToString();
	}

	#region Equals and GetHashCode implementation

	[System.Diagnostics.DebuggerHidden]
	public override bool Equals(object obj)
	{
		// The as-cast yields null for null, for other types and for a Pair with different type
		// arguments, and each of these compares unequal.
		Pair<T0, T1> cast = obj as Pair<T0, T1>;

		if (cast == null)
			return false;

		return EqualityComparer<T0>.Default.Equals(m_Item1, cast.m_Item1) &&
			EqualityComparer<T1>.Default.Equals(m_Item2, cast.m_Item2);
	}

	[System.Diagnostics.DebuggerHidden]
	public override int GetHashCode()
	{
		// Starting from a fixed seed, each item multiplies the running value and then adds that
		// item's hash. In the default unchecked context, int overflow wraps. Item order matters,
		// so swapping the items generally changes the hash.
		int hash = -288940120;
		hash = hash * -1521134295 + EqualityComparer<T0>.Default.GetHashCode(m_Item1);
		hash = hash * -1521134295 + EqualityComparer<T1>.Default.GetHashCode(m_Item2);
		return hash;
	}
	#endregion
}
