/*
 * Converts TurningSolidHand values to localized labels and labels back to values for WPF bindings.
 * Convert maps Left, Right and NotSet to their Tx texts; ConvertBack translates the same three
 * keys at call time and compares the input with each, so the two are inverses as long as the three
 * texts differ. A wrong input type, an unlisted enum value or an unmatched string throws an
 * Exception naming the enum type and the value.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using MeldeRix;
using Unclassified.TxLib;

namespace JobSetupUI.Converter {
  class TurningSolidHandConverter : MarkupExtension, IValueConverter {
    public override object ProvideValue( IServiceProvider serviceProvider ) {
      return this;
    }

    public object Convert( object value, Type targetType, object parameter,
                            System.Globalization.CultureInfo culture ) {
      //Determine the type of enum to convert to and back.
      if( !( value is TurningSolidHand ) ) {
        throw new Exception( "Invalid value for enum type " + typeof( TurningSolidHand ).Name + ": " + value );
      }

      TurningSolidHand enumValue = (TurningSolidHand)value;
      // NotSet has its own label, so an unassigned hand still shows text instead of throwing.
      switch( enumValue ) {
      case TurningSolidHand.Left:
        return Tx.T("jobsetupui.properties.tool.turning.hand.left");
      case TurningSolidHand.Right:
        return Tx.T("jobsetupui.properties.tool.turning.hand.right");
      case TurningSolidHand.NotSet:
        return Tx.T("jobsetupui.properties.tool.turning.hand.notset");
      default:
        throw new Exception( "Invalid value for enum type " + typeof( TurningSolidHand ).Name + ": " + enumValue );
      }
    }
    public object ConvertBack( object value, Type targetType, object parameter,
                                System.Globalization.CultureInfo culture ) {
      //Determine the type of enum to convert to and back.
      if( !( value is string ) ) {
        throw new Exception( "Invalid value for enum type " + typeof( TurningSolidHand ).Name + ": " + value );
      }

      string stringValue = (string)value;
      string left = Tx.T("jobsetupui.properties.tool.turning.hand.left");
      string right = Tx.T("jobsetupui.properties.tool.turning.hand.right");
      string notset = Tx.T("jobsetupui.properties.tool.turning.hand.notset");
      // Checked in the order Left, Right, NotSet; the first equal text wins.
      if( stringValue == left) {
        return TurningSolidHand.Left;
      }
      if( stringValue == right) {
        return TurningSolidHand.Right;
      }
      if( stringValue == notset) {
        return TurningSolidHand.NotSet;
      }

      throw new Exception( "Invalid string for enum type " + typeof( TurningSolidHand ).Name + ": " + value );
    }
  }
}
