// Stand-in for MeldeRix.Util.Optional<T> of the kernel's .NET utility library: a value that may be absent.
using System;

namespace MeldeRix.Util
{
	public struct Optional<T>
	{
		readonly T value;
		readonly bool hasValue;

		public Optional(T value)
		{
			this.value = value;
			hasValue = true;
		}

		public bool HasValue
		{
			get { return hasValue; }
		}

		public T Value
		{
			get
			{
				if (!hasValue)
					throw new InvalidOperationException("The optional holds no value.");
				return value;
			}
		}

		public T GetValueOrDefault()
		{
			return hasValue ? value : default(T);
		}
	}

	public static class Optional
	{
		public static Optional<T> Some<T>(T value)
		{
			return new Optional<T>(value);
		}

		public static Optional<T> None<T>()
		{
			return new Optional<T>();
		}
	}
}
