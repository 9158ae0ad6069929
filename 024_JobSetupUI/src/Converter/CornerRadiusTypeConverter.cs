/*
 * Converts CornerRadiusType to a localized label and back. Convert switches over None, Corner and
 * Full and returns each one's Tx text; ConvertBack fetches the same three texts and returns the
 * first enum whose text equals the input. Both directions throw on a wrong input type, and
 * ConvertBack also throws on text that matches none of the three.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

using Unclassified.TxLib;
using MeldeRix;

namespace JobSetupUI.Converter
{

class CornerRadiusTypeConverter : MarkupExtension, IValueConverter
{
  public override object ProvideValue( IServiceProvider serviceProvider )
  {
    return this;
  }

  public object Convert( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
  {
    //Determine the type of enum to convert to and back.
    if( !( value is CornerRadiusType ) )
    {
      throw new Exception( "Invalid value for enum type " + typeof( CornerRadiusType ).Name + ": " + value );
    }

    CornerRadiusType enumValue = (CornerRadiusType)value;
    // Any enum member or cast number not listed in these cases reaches default and throws.
    switch ( enumValue )
    {
      case CornerRadiusType.None:
        return Tx.T("jobsetupui.properties.tool.processtype.cornerradiustype.none");
      case CornerRadiusType.Corner:
        return Tx.T("jobsetupui.properties.tool.processtype.cornerradiustype.corner");
      case CornerRadiusType.Full:
        return Tx.T("jobsetupui.properties.tool.processtype.cornerradiustype.full");
      default:
        throw new Exception( "Invalid value for enum type " + typeof( CornerRadiusType ).Name + ": " + enumValue );
    }
  }

  public object ConvertBack( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
  {
    if( !( value is string ) )
    {
      throw new Exception( "Invalid value for enum type " + typeof( CornerRadiusType ).Name + ": " + value );
    }

    string stringValue = (string)value;
    string none = Tx.T("jobsetupui.properties.tool.processtype.cornerradiustype.none");
    string corner = Tx.T("jobsetupui.properties.tool.processtype.cornerradiustype.corner");
    string full = Tx.T("jobsetupui.properties.tool.processtype.cornerradiustype.full");

    // Tests run None, Corner, Full; string equality here is ordinal and case-sensitive, so a label
    // in different case or with trailing spaces falls through to the throw.
    if( stringValue == none )
    {
      return CornerRadiusType.None;
    }
    if( stringValue == corner )
    {
      return CornerRadiusType.Corner;
    }
    if( stringValue == full )
    {
      return CornerRadiusType.Full;
    }

    throw new Exception( "Invalid string for enum type " + typeof( CornerRadiusType ).Name + ": " + value );
  }
}

}
