/*
 * Shows the Unit enum as localized text and turns that text back into a Unit for WPF bindings.
 * Convert returns the Tx text for Metric or Imperial; ConvertBack fetches both texts again and
 * returns the member whose text equals the input. Anything else, in either direction, throws an
 * Exception that names the Unit type and the offending value.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using MeldeRix;
using Unclassified.TxLib;

namespace JobSetupUI.Converter {

  class UnitConverter : MarkupExtension, IValueConverter {
    public override object ProvideValue( IServiceProvider serviceProvider ) {
      return this;
    }

    public object Convert( object value, Type targetType, object parameter,
                            System.Globalization.CultureInfo culture ) {
      //Determine the type of enum to convert to and back.
      if( !( value is Unit ) ) {
        throw new Exception( "Invalid value for enum type " + typeof( Unit ).Name + ": " + value );
      }

      Unit enumValue = (Unit)value;
      // Only Metric and Imperial have labels; any other Unit value falls to default and throws.
      switch( enumValue ) {
      case Unit.Metric:
        return Tx.T("jobsetupui.properties.jobsetup.unit.metric");
      case Unit.Imperial:
        return Tx.T("jobsetupui.properties.jobsetup.unit.imperial");
      default:
        throw new Exception( "Invalid value for enum type " + typeof( Unit ).Name + ": " + enumValue );
      }
    }

    public object ConvertBack( object value, Type targetType, object parameter,
                                System.Globalization.CultureInfo culture ) {
      //Determine the type of enum to convert to and back.
      if( !( value is string ) ) {
        throw new Exception( "Invalid value for enum type " + typeof( Unit ).Name + ": " + value );
      }
      string stringValue = (string)value;

      string metric = Tx.T("jobsetupui.properties.jobsetup.unit.metric");
      string imperial = Tx.T("jobsetupui.properties.jobsetup.unit.imperial");
      // Metric is checked first, so identical translations for both keys would always yield
      // Metric.
      if( stringValue == metric) {
        return Unit.Metric;
      }
      if( stringValue == imperial) {
        return Unit.Imperial;
      }

      throw new Exception( "Invalid string for enum type " + typeof( Unit ).Name + ": " + value );
    }
  }

}
