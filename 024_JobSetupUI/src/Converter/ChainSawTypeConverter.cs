/*
 * Maps ChainSawType values to localized display strings and back for a WPF binding. Convert looks
 * up the Tx text for the enum's key. ConvertBack looks up the same two keys again and compares the
 * incoming text with them, so both directions use the language current at call time. Only Straight
 * and Simple are handled; any other enum value, wrong input type or unmatched string throws.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using MeldeRix;
using Unclassified.TxLib;


namespace JobSetupUI.Converter {
  class ChainSawTypeConverter : MarkupExtension, IValueConverter {
    public override object ProvideValue( IServiceProvider serviceProvider ) {
      return this;
    }

    public object Convert( object value, Type targetType, object parameter,
                            System.Globalization.CultureInfo culture ) {
      //Determine the type of enum to convert to and back.
      if( !( value is ChainSawType ) ) {
        throw new Exception( "Invalid value for enum type " + typeof( ChainSawType ).Name + ": " + value );
      }

      ChainSawType enumValue = (ChainSawType)value;
      switch( enumValue ) {
      case ChainSawType.Straight:
        return Tx.T("jobsetupui.properties.tool.milling.chainsawmill.shafttype.straight");
      case ChainSawType.Simple:
        return Tx.T("jobsetupui.properties.tool.milling.chainsawmill.shafttype.simple");
      default:
        throw new Exception( "Invalid value for enum type " + typeof( ChainSawType ).Name + ": " + enumValue );
      }
    }
    public object ConvertBack( object value, Type targetType, object parameter,
                                System.Globalization.CultureInfo culture ) {
      //Determine the type of enum to convert to and back.
      if( !( value is string ) ) {
        throw new Exception( "Invalid value for enum type " + typeof( ChainSawType ).Name + ": " + value );
      }
      var stringValue = (string)value;
      string straight = Tx.T("jobsetupui.properties.tool.milling.chainsawmill.shafttype.straight");
      string simple = Tx.T("jobsetupui.properties.tool.milling.chainsawmill.shafttype.simple");
      // Simple is tested first, so if both keys translated to the same text, that text would
      // convert back to Simple.
      if( stringValue == simple)
      {
        return ChainSawType.Simple;
      }
      if( stringValue == straight) {
        return ChainSawType.Straight;
      }

      throw new Exception( "Invalid string for enum type " + typeof( ChainSawType ).Name + ": " + value );
    }
  }
}
