/*
 * Turns ContourElementType values into localized labels and parses them back, for bindings on
 * ContourControlVM's element types. Convert maps Point and Arc to their Tx texts and throws for
 * any other value or a non-enum input. ConvertBack translates both keys afresh and returns the
 * enum whose text equals the input exactly, so it stays the inverse of Convert while the language
 * is unchanged.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

using static JobSetupUI.ViewModel.Geometry.ContourControlVM;
using Unclassified.TxLib;

namespace JobSetupUI.Converter
{

  class ContourElementTypeConverter : MarkupExtension, IValueConverter {
    public override object ProvideValue( IServiceProvider serviceProvider ) {
      return this;
    }

    public object Convert( object value, Type targetType, object parameter,
                            System.Globalization.CultureInfo culture ) {
      //Determine the type of enum to convert to and back.
      if( !( value is ContourElementType ) ) {
        throw new Exception( "Invalid value for enum type " + typeof( ContourElementType ).Name + ": " + value );
      }

      ContourElementType enumValue = (ContourElementType)value;
      switch( enumValue ) {
      case ContourElementType.Point:
        return Tx.T("jobsetupui.geometry.contour.type.point");
      case ContourElementType.Arc:
        return Tx.T("jobsetupui.geometry.contour.type.arc");
      default:
        throw new Exception( "Invalid value for enum type " + typeof( ContourElementType ).Name + ": " + enumValue );
      }
    }
    public object ConvertBack( object value, Type targetType, object parameter,
                                System.Globalization.CultureInfo culture ) {
      //Determine the type of enum to convert to and back.
      if( !( value is string ) ) {
        throw new Exception( "Invalid value for enum type " + typeof( ContourElementType ).Name + ": " + value );
      }
      string stringValue = (string)value;
      string point = Tx.T("jobsetupui.geometry.contour.type.point");
      string arc = Tx.T("jobsetupui.geometry.contour.type.arc");
      // Point wins if both keys translate to the same text; null input has already thrown above,
      // since null is not a string.
      if( stringValue == point ) {
        return ContourElementType.Point;
      }
      if( stringValue == arc) {
        return ContourElementType.Arc;
      }

      throw new Exception( "Invalid string for enum type " + typeof( ContourElementType ).Name + ": " + value );
    }
  }

}
