/*
 * One-way converter that divides a bound double by the Divisor set in XAML, e.g. 30 with Divisor 4
 * gives 7.5.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace JobSetupUI.Converter
{

class DivideBindingByDoubleConverter : MarkupExtension, IValueConverter
{
  public double Divisor { get; set; }

  public override object ProvideValue( IServiceProvider serviceProvider )
  {
    return this;
  }

  public object Convert( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
  {
    double v = (double)value;
    // Zero is returned as is, skipping the division, so 0 stays 0 even when Divisor is 0 or unset;
    // the cast above needs a boxed double.
    if( v == 0 ) {
      return v;
    }
    return v / Divisor;
  }

  public object ConvertBack( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
  {
    throw new NotSupportedException();
  }
}

}
