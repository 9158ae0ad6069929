/*
 * Defines an assembly-level attribute that may be applied more than once. Its constructor accepts
 * a name but does not store it.
 */
using System;
using System.CodeDom.Compiler;

namespace vc.cppcli.attributes.am
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string name)
		{
		}
	}
}
