/*
 * Turns enumeration values into display text, either from a DescriptionAttribute on the enum's
 * fields (falling back to the field name) or from a string resource class looked up by a key built
 * from the type and value names. Both public ToDescription overloads pass a per-value text
 * function into one private dispatcher. That dispatcher hands [Flags] enums to BuildFlagsString,
 * which describes each matched member separately and joins the results with the separator.
 * ToUInt64 puts every underlying integer type on one unsigned scale so flag bits can be compared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;

namespace QualeRa.Localization
{
    /// <summary>
    /// Provides useful extension utilities for enumeration values.
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// Creates a human-readable string for the enumeration.
        /// This is done by finding a <see cref="DescriptionAttribute" /> on
        /// the type's fields and returning that. Otherwise, the field name is
        /// returned.
        /// </summary>
        /// <param name="value">The enumeration value.</param>
        /// <param name="separator">The flags separator</param>
        /// <returns>A readable string for the enumeration.</returns>
        public static string ToDescription(this Enum value, string separator = ", ")
        {
            if (value == null) throw new ArgumentNullException(nameof(value));
            if (separator == null) throw new ArgumentNullException(nameof(separator));

            // GetFieldDescription runs once for a plain value, or once per matched member of a
            // [Flags] value.
            return ToDescription(value, GetFieldDescription, separator);
        }

        /// <summary>
        /// Creates a human-readable string for the enumeration using a string
        /// resource. The resource key is built from the enumeration type name
        /// and the value name.
        /// </summary>
        /// <param name="value">The enumeration value.</param>
        /// <param name="resourceType">The string resource type.</param>
        /// <param name="separator">The flags separator</param>
        /// <returns>A readable string for the enumeration.</returns>
        public static string ToDescription(this Enum value, Type resourceType, string separator = ", ")
        {
            if (value == null) throw new ArgumentNullException(nameof(value));
            if (resourceType == null) throw new ArgumentNullException(nameof(resourceType));
            if (separator == null) throw new ArgumentNullException(nameof(separator));

            // FindString throws rather than returning null when the class lacks a string property
            // for the key, so every member that can be shown needs its own resource entry.
            Func<Enum, string> descriptionMaker = (enumValue) =>
            {
                string key = CreateResourceKey(enumValue);
                return LocalizationResourceHelper.FindString(resourceType, key);
            };

            return ToDescription(value, descriptionMaker, separator);
        }

        /// <summary>
        /// Builds the key from the declaring type names (outermost first), then the enum type name,
        /// then the value name, joined by underscores; namespaces are left out. Example:
        /// Outer.Inner.Color.Red gives "Outer_Inner_Color_Red", and a top-level Color.Red gives
        /// "Color_Red".
        /// </summary>
        public static string CreateResourceKey(this Enum value)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));

            Type enumType = value.GetType();

            StringBuilder output = new StringBuilder(enumType.Name);
            output.Append("_");
            // The name comes from ToString(), so it is a single member name only when the value
            // equals one defined member.
            output.Append(value);
            // Each pass prepends the next enclosing type, which leaves the names ordered outermost
            // first.
            while (enumType.IsNested)
            {
                enumType = enumType.DeclaringType;
                output.Insert(0, "_");
                output.Insert(0, enumType.Name);
            }

            return output.ToString();
        }

        /// <summary>
        /// Maps every underlying type onto one 64-bit unsigned range, so the bitwise tests in
        /// BuildFlagsString work whatever the enum's base type is.
        /// </summary>
        public static ulong ToUInt64(this Enum value)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));

            switch (Convert.GetTypeCode(value))
            {
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                    // Signed values go through long and are then reinterpreted, so negatives
                    // sign-extend: an sbyte -1 becomes 0xFFFFFFFFFFFFFFFF, with all bits set.
                    return unchecked((ulong)Convert.ToInt64(value, CultureInfo.InvariantCulture));

                case TypeCode.Boolean:
                case TypeCode.Char:
                case TypeCode.Byte:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.UInt64:
                    return Convert.ToUInt64(value, CultureInfo.InvariantCulture);

                default:
                    throw new InvalidOperationException("Unknown enumeration type encountered.");
            }
        }

        private static string ToDescription(Enum value, Func<Enum, string> descriptionMaker, string separator)
        {
            // Only a [Flags] attribute on the enum type itself counts; values of other enums get a
            // single description whatever their bits are.
            if (value.GetType().IsDefined(typeof(FlagsAttribute), false))
                return BuildFlagsString(value, descriptionMaker, separator);

            return descriptionMaker(value);
        }

        private static string BuildFlagsString(Enum value, Func<Enum, string> descriptionMaker, string separator)
        {
            var result = new List<Enum>();

            var items = Enum.GetValues(value.GetType())
                .Cast<Enum>()
                .Select(v => new { IntegralValue = v.ToUInt64(), EnumValue = v });

            var integralValue = value.ToUInt64();

            // A zero value shares no bits with anything, so it is shown through the members
            // defined as 0; if there are none, the list stays empty and "0" is returned.
            if (integralValue == 0)
            {
                var zeroItems = items.Where(v => v.IntegralValue == 0);
                result.AddRange(zeroItems.Select(v => v.EnumValue));
            }
            else
            {
                // Keeps every nonzero member whose bits all lie inside the value, composites
                // included: with Read=1, Write=2 and ReadWrite=3, the value 3 lists Read, Write
                // and ReadWrite.
                var validItems = items
                    .Where(v => v.IntegralValue != 0)
                    .Where(v => (v.IntegralValue & integralValue) == v.IntegralValue)
                    .ToArray();

                ulong processedBits = 0;

                foreach (var item in validItems)
                    processedBits |= item.IntegralValue;

                // Bits that no selected member covers mean the value cannot be fully named, so
                // nothing is listed and the number is returned instead. Example: with A=1 and C=4,
                // the value 13 leaves bit 8 and gives "13", while the value 5 leaves nothing and
                // gives "A, C".
                var remainingBits = integralValue & ~processedBits;

                if (remainingBits == 0)
                    result.AddRange(validItems.Select(v => v.EnumValue));
            }

            if (result.Count == 0)
                return integralValue.ToString(CultureInfo.CurrentCulture);

            var sb = new StringBuilder();
            // Members keep their Enum.GetValues order, and the separator goes only between
            // entries.
            foreach (var flag in result)
            {
                if (sb.Length > 0)
                    sb.Append(separator);

                sb.Append(descriptionMaker(flag));
            }

            return sb.ToString();
        }

        private static string GetFieldDescription(Enum value)
        {
            // Looks up the public static field named by ToString(); a value with no such field,
            // such as an undefined number, falls back to the ToString() text.
            var fi = value.GetType().GetField(value.ToString(), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.GetField);
            if (fi != null)
            {
                // Subclasses such as LocalizedDescriptionAttribute also match here; only the first
                // attribute found is used.
                var attributes = fi.GetCustomAttributes(typeof(DescriptionAttribute), true);
                if (attributes.Length > 0)
                {
                    return ((DescriptionAttribute)attributes[0]).Description;
                }
            }

            return value.ToString();
        }
    }
}
