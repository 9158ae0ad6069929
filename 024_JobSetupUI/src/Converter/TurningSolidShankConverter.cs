/*
 * Translates TurningSolidShank values to localized labels and back for WPF bindings. Convert
 * returns the Tx text for Rectangular, Cylindrical or NotSet; ConvertBack looks up those three
 * texts again and returns the member whose text equals the input. Because the lookup happens on
 * each call, the strings it accepts follow the language active at that moment. Wrong input types,
 * unlisted enum values and unknown strings all throw.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using MeldeRix;
using Unclassified.TxLib;

namespace JobSetupUI.Converter {
  class TurningSolidShankConverter : MarkupExtension, IValueConverter {
    public override object ProvideValue( IServiceProvider serviceProvider ) {
      return this;
    }

    public object Convert( object value, Type targetType, object parameter,
                            System.Globalization.CultureInfo culture ) {
      //Determine the type of enum to convert to and back.
      if( !( value is TurningSolidShank ) ) {
        throw new Exception( "Invalid value for enum type " + typeof( TurningSolidShank ).Name + ": " + value );
      }

      TurningSolidShank enumValue = (TurningSolidShank)value;
      // NotSet maps to its own label, so a shank that has not been chosen still displays and can
      // be selected back.
      switch( enumValue ) {
      case TurningSolidShank.Rectangular:
        return Tx.T("jobsetupui.properties.tool.turning.shank.rectangular");
      case TurningSolidShank.Cylindrical:
        return Tx.T("jobsetupui.properties.tool.turning.shank.cylindrical");
      case TurningSolidShank.NotSet:
        return Tx.T("jobsetupui.properties.tool.turning.shank.notset");
      default:
        throw new Exception( "Invalid value for enum type " + typeof( TurningSolidShank ).Name + ": " + enumValue );
      }
    }
    public object ConvertBack( object value, Type targetType, object parameter,
                                System.Globalization.CultureInfo culture ) {
      //Determine the type of enum to convert to and back.
      if( !( value is string ) ) {
        throw new Exception( "Invalid value for enum type " + typeof( TurningSolidShank ).Name + ": " + value );
      }

      string stringValue = (string)value;
      string rectangular = Tx.T("jobsetupui.properties.tool.turning.shank.rectangular");
      string cylindrical = Tx.T("jobsetupui.properties.tool.turning.shank.cylindrical");
      string notSet = Tx.T("jobsetupui.properties.tool.turning.shank.notset");
      // Comparison is ordinal and case-sensitive, so a label with different case or spacing
      // reaches the throw below.
      if( stringValue == rectangular) {
        return TurningSolidShank.Rectangular;
      }
      if( stringValue == cylindrical) {
        return TurningSolidShank.Cylindrical;
      }
      if( stringValue == notSet) {
        return TurningSolidShank.NotSet;
      }

      throw new Exception( "Invalid string for enum type " + typeof( TurningSolidShank ).Name + ": " + value );
    }
  }
}
