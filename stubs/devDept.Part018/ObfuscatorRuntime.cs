// Stand-ins for the obfuscator runtime types that 018's files call but that are not here: the
// string table (ResourceLookup), the resource stream decoder (t) and the host that runs the
// methods hidden in that resource (i, InvokeTarget). None of them decodes anything: the hidden
// strings and resource are not here, no plain text takes their place and no decoder is written.
using System;
using System.IO;

internal static class ResourceLookup
{
	internal static string GetString(int address)
	{
		throw new NotSupportedException("The hidden strings are not decoded here.");
	}

	internal static string byr(int address)
	{
		throw new NotSupportedException("The hidden strings are not decoded here.");
	}
}

internal static class t
{
	internal static Stream wc(Stream source, byte[] buffer, string key)
	{
		throw new NotSupportedException("The hidden resource is not decoded here.");
	}
}

internal sealed class i
{
}

internal sealed class InvokeTarget
{
	private readonly i host;

	internal InvokeTarget(i host)
	{
		this.host = host;
	}

	internal object Invoke(Stream stream, string name, object[] args)
	{
		throw new NotSupportedException("The methods hidden in the resource are not available here.");
	}

	internal object avk(Stream stream, string name, object[] args)
	{
		throw new NotSupportedException("The methods hidden in the resource are not available here.");
	}

	internal void Execute(Stream stream, string name, object[] args)
	{
		throw new NotSupportedException("The methods hidden in the resource are not available here.");
	}

	internal void Run(Stream stream, string name, object[] args)
	{
		throw new NotSupportedException("The methods hidden in the resource are not available here.");
	}

	internal void aov(Stream stream, string name, object[] args)
	{
		throw new NotSupportedException("The methods hidden in the resource are not available here.");
	}
}
