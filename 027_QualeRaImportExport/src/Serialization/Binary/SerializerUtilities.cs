using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace QualeRa.ImportExport.Serialization.Binary
{
    #region SerializerUtilities

    /// <summary>
    /// Contains utilities used by the binary serialization API.
    /// </summary>
    internal static class SerializerUtilities
    {
        #region Static Methods to Invoke Stream Callback Methods

        /// <summary>
        /// Invokes all callback methods on an object instance for a specified set of attributes.
        /// </summary>
        /// <param name="attributeType">
        /// The type of attribute to search for.
        /// </param>
        /// <param name="methodCache">
        /// A cache of previously discovered methods.
        /// </param>
        public static void InvokeMethodsWithAttribute(object instance, Type attributeType, IDictionary<Type, List<MethodInfo>> methodCache)
        {
            // Methods are looked up per runtime type, so derived types get their own list in the
            // cache.
            Type type = instance.GetType();

            List<MethodInfo> attributedMethods;
            if (!methodCache.TryGetValue(type, out attributedMethods))
            {
                // The cache is filled only on a miss, and it is not synchronized here.
                attributedMethods = BuildOrderedMethodInvocationList(type, attributeType);
                methodCache[type] = attributedMethods;
            }

            try
            {
                object[] parameters = new object[] { default(StreamingContext) };
                // Every callback gets a default StreamingContext, not a real serialization
                // context.
                attributedMethods.ForEach(m => m.Invoke(instance, parameters));
            }
            catch (TargetInvocationException te)
            {
                // The reflection wrapper is unwrapped so callers see the callback's own exception
                // message and cause.
                throw new SerializationException("Method invocation failed: " + te.InnerException.Message, te.InnerException);
            }
        }

        /// <summary>
        /// Builds an ordered list of methods on a specific type having the specified attribute.
        /// </summary>
        private static List<MethodInfo> BuildOrderedMethodInvocationList(Type targetType, Type methodAttributeType)
        {
            // Start building our list of methods
            List<MethodInfo> attributedMethods = new List<MethodInfo>();

            // Enumerate types in reversed order starting with the last known type
            Stack<Type> orderedTypes = new Stack<Type>();
            Type currentType = targetType;
            do
            {
                // Pushing from the derived type up to object means the stack enumerates base types
                // first, so base callbacks run before derived ones.
                orderedTypes.Push(currentType);
                currentType = currentType.BaseType;
            } while (currentType != null);

            // For each type in the Enumerable class hierarchy, find all methods having the specified attribute
            foreach (Type type in orderedTypes.Where(t => t.GetInterfaces().Contains(typeof(IBinarySerializable))))
            {
                // Only iterate declared methods because base implementations are included through linear enumeration with base type
                MethodInfo[] allMethods = type.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

                foreach (MethodInfo method in allMethods)
                {
                    // Check for specified attribute
                    Attribute attribute = Attribute.GetCustomAttribute(method, methodAttributeType);
                    if (attribute != null)
                    {
                        // Check for specified method signature
                        ParameterInfo[] methodParams = method.GetParameters();
                        // Only methods taking exactly one StreamingContext qualify. Other
                        // attributed methods are silently ignored.
                        if (methodParams.Length == 1 && methodParams[0].ParameterType == typeof(StreamingContext))
                        {
                            attributedMethods.Add(method);
                        }
                    }
                }
            }

            return attributedMethods;
        }

        #endregion
    }

    #endregion
}
