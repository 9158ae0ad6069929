/*
 * Three WPF value converters turn a bool into a Visibility for one-way bindings. The first two
 * hide an element when the value is true, one collapsing it and one keeping its layout space, and
 * show it otherwise; the third shows it on true and collapses it on false. Each returns itself
 * from ProvideValue, so XAML can use it inline as a markup extension.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace JobSetupUI.Converter
{

class BooleanToCollapsedConverter : MarkupExtension, IValueConverter
{
  public override object ProvideValue( IServiceProvider serviceProvider )
  {
    return this;
  }

  public object Convert( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
  {
    // Null or any non-bool value counts as false, so the element stays Visible.
    return value != null && value is bool && (bool)value ? Visibility.Collapsed : Visibility.Visible;
  }

  public object ConvertBack( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
  {
    throw new NotSupportedException();
  }
}

class BooleanToHiddenConverter : MarkupExtension, IValueConverter
{
  public override object ProvideValue( IServiceProvider serviceProvider )
  {
    return this;
  }

  public object Convert( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
  {
    return value != null && value is bool && (bool)value ? Visibility.Hidden : Visibility.Visible;
  }

  public object ConvertBack( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
  {
    throw new NotSupportedException();
  }
}

class BoolToVisibilityConverter : MarkupExtension, IValueConverter
{
  public override object ProvideValue( IServiceProvider serviceProvider )
  {
    return this;
  }

  public object Convert( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
  {
    // Unlike the two converters above, this cast needs a boxed bool; null or another type throws
    // instead of falling back.
    return (bool)value ? Visibility.Visible : Visibility.Collapsed;
  }

  public object ConvertBack( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
  {
    throw new NotSupportedException();
  }
}

}
