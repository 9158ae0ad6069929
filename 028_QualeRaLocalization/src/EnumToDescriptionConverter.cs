/*
 * WPF converter from enum values to text through ToDescription: null passes through as null, other
 * non-enum values throw, and ConvertBack always throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace QualeRa.Localization
{
    [ValueConversion(typeof(Enum), typeof(string))]
    public class EnumToDescriptionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is Enum enumValue))
            {
                if (value != null)
                {
                    throw new ArgumentException($"This converter only accepts enumeration values.", nameof(value));
                }
                else
                {
                    return null;
                }
            }

            Type resourceType = parameter as Type;
            if (resourceType != null && !(parameter is Type))
            {
                throw new ArgumentException("This parameters only accepts parameters of type Type.", nameof(parameter));
            }

            // A parameter that is null or not a Type leaves resourceType null, so the text comes
            // from DescriptionAttribute or the field name; a Type parameter switches to
            // resource-key lookup, which throws for missing keys.
            if (resourceType == null)
            {
                return enumValue.ToDescription();
            }
            else
            {
                return enumValue.ToDescription(resourceType);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
