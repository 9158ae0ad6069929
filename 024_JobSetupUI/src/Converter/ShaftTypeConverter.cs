/*
 * Converts ShaftType values to localized labels for WPF bindings and back. Convert and ConvertBack
 * look up the same two translation keys through Tx.T. Any other value, type or string raises an
 * exception in either direction.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

using Unclassified.TxLib;
using JobSetupUI.ToolLibrary;

namespace JobSetupUI.Converter
{

/// <summary>
/// Shows ShaftType as translated text in the UI and turns the chosen text back into the enum.
/// </summary>
class ShaftTypeConverter : MarkupExtension, IValueConverter
{
  /// <summary>
  /// Returning the instance lets XAML use the converter directly as a markup extension.
  /// </summary>
  public override object ProvideValue( IServiceProvider serviceProvider )
  {
    return this;
  }

  public object Convert( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
  {
    // Null fails this test too, so a null binding value throws.
    if( !( value is ShaftType ) )
    {
      throw new Exception( "Invalid value for enum type " + typeof( ShaftType ).Name + ": " + value );
    }

    ShaftType enumValue = (ShaftType)value;
    switch ( enumValue )
    {
      case ShaftType.Cylindrical:
        return Tx.T("jobsetupui.properties.tool.processtype.shafttype.cylindrical");
      case ShaftType.CylindricalAndCone:
        return Tx.T("jobsetupui.properties.tool.processtype.shafttype.cylindricalandcone");
      default:
        throw new Exception( "Invalid value for enum type " + typeof( ShaftType ).Name + ": " + enumValue );
    }
  }

  public object ConvertBack( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
  {
    if( !( value is string ) )
    {
      throw new Exception( "Invalid value for enum type " + typeof( ShaftType ).Name + ": " + value );
    }

    string stringValue = (string)value;
    // Compares against the translation Tx.T gives now. For example, a label rendered before a
    // language switch no longer matches and falls through to the exception.
    if( stringValue == Tx.T("jobsetupui.properties.tool.processtype.shafttype.cylindrical") )
    {
      return ShaftType.Cylindrical;
    }
    if( stringValue == Tx.T("jobsetupui.properties.tool.processtype.shafttype.cylindricalandcone") )
    {
      return ShaftType.CylindricalAndCone;
    }

    throw new Exception( "Invalid string for enum type " + typeof( ShaftType ).Name + ": " + value );
  }
}
}
