/*
 * WPF value converter that turns an enum into localized text from the resource class passed as
 * ConverterParameter, using the key "TypeName_ValueName", which unlike CreateResourceKey omits the
 * declaring types of nested enums. String values are only traced and give null, and ConvertBack
 * always throws.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Data;

namespace QualeRa.Localization
{
    public class EnumLocalizationConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));
            if (parameter == null) throw new ArgumentNullException(nameof(parameter));

            if (value is string strValue)
            {
                Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "EnumLocalizationConverter.Convert() value is type of string: \"{0}\"", strValue));
            }
            else
            {
                // Any other non-enum value fails this cast with InvalidCastException.
                Enum enumValue = (Enum)value;
                if (enumValue != null)
                {
                    string enumTypeName = enumValue.GetType().Name;
                    string valueName = enumValue.ToString();
                    string key = string.Format(CultureInfo.InvariantCulture, "{0}_{1}", enumTypeName, valueName);
                    // The parameter must be a Type, and FindString throws if the key has no string
                    // property.
                    return LocalizationResourceHelper.FindString((Type)parameter, key);
                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
