/*
 * Marks an assembly with an inline namespace name; it may appear more than once, and its
 * constructor keeps nothing.
 */
using System;
using System.Collections.Concurrent;
using System.Security.Cryptography;

namespace vc.cppcli.attributes.n
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name) { }

    }
}
