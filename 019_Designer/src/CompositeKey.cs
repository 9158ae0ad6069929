/*
 * Value key pairing an integer number with a byte tag. Equality, the == and != operators, hashing
 * and the string form all use only the number, so two keys differing only in tag compare equal and
 * hash alike. The tag is fixed at construction, while SetNumber can change the number afterwards.
 */
using System.Diagnostics;

internal struct CompositeKey
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int m_number;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private readonly byte m_tag;

	public CompositeKey(int number, byte tag) : this()
	{
		SetNumber(number);
		m_tag = tag;
	}

	[Marker]
	public int GetNumber()
	{
		return m_number;
	}

	public void SetNumber(int value)
	{
		m_number = value;
	}

	[Marker]
	public byte GetTag()
	{
		return m_tag;
	}

	public override bool Equals(object obj)
	{
		if (obj is CompositeKey)
		{
			CompositeKey other = (CompositeKey)obj;
			return Matches(other);
		}

		return false;
	}

	public bool Matches(CompositeKey other)
	{
		return other.GetNumber() == GetNumber();
	}

	public static bool operator ==(CompositeKey a, CompositeKey b)
	{
		return a.Matches(b);
	}

	public static bool operator !=(CompositeKey a, CompositeKey b)
	{
		return !(a == b);
	}

	public override int GetHashCode()
	{
		return GetNumber().GetHashCode();
	}

	public override string ToString()
	{
		return GetNumber().ToString();
	}
}
