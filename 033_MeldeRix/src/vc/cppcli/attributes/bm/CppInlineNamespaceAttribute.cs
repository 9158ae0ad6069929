/*
 * Declares a repeatable assembly-level attribute whose constructor ignores its name argument.
 */
using System;
namespace vc.cppcli.attributes.bm
{
    [AttributeUsage( AttributeTargets.Assembly, AllowMultiple = true )]
    class CppInlineNamespaceAttribute : System.Attribute { public CppInlineNamespaceAttribute( string name) : base() { } }
}
