// Stand-ins for the obfuscator runtime types that 017's files call but that are not here: the
// resource stream decoder (StreamDecoder), the host that runs the methods hidden in that resource
// (ProxyFactory, ResourceInvoker), the sequence the string key is derived from (SequenceFactory,
// EnumerableSource, SafeEnumerator) and the decoder's mode flags. None of them decodes anything:
// the hidden resource is not here and no decoder is written.
using System;
using System.IO;

internal static partial class StringDecoder
{
	[Flags]
	internal enum ModeFlags
	{
		IdChecksAssemblyVersion = 1
	}
}

internal delegate void HandlerDelegate();

internal static class StreamDecoder
{
	internal static Stream id(Stream source, byte[] buffer, string key)
	{
		throw new NotSupportedException("The hidden resource is not decoded here.");
	}
}

internal sealed class ProxyFactory
{
}

internal sealed class ResourceInvoker
{
	private readonly ProxyFactory factory;

	internal ResourceInvoker(ProxyFactory factory)
	{
		this.factory = factory;
	}

	internal object sy(Stream stream, string name, object[] args)
	{
		throw new NotSupportedException("The methods hidden in the resource are not available here.");
	}

	internal void mg(Stream stream, string name, object[] args)
	{
		throw new NotSupportedException("The methods hidden in the resource are not available here.");
	}
}

internal interface EnumerableSource<T>
{
	SafeEnumerator<T> GetEnumerator();
}

internal interface SafeEnumerator<T>
{
	bool __nce5cec34c02ac78caf4cc434();

	T __n207abbeebfd78b2a5601aa96();

	void __ncd9454a6b62129a49905b8b4();
}

internal static class SequenceFactory
{
	internal sealed class SequenceBuilder : EnumerableSource<int>
	{
		internal int bjx;

		internal SequenceBuilder(int seed)
		{
			throw new NotSupportedException("The key sequence of the hidden strings is not derived here.");
		}

		public SafeEnumerator<int> GetEnumerator()
		{
			throw new NotSupportedException("The key sequence of the hidden strings is not derived here.");
		}
	}
}
