using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Markup;

namespace JobSetupUI.Converter {
  /// <summary>
  /// Shows a collection of enum values (for a combo box's items) as the labels that the single
  /// value converter TConverter gives each of them. Only one way: the selected item goes through
  /// TConverter itself.
  /// </summary>
  abstract class EnumCollectionStringConverter<TEnum, TConverter> : MarkupExtension, IValueConverter
    where TConverter : IValueConverter, new() {
    private readonly TConverter converter = new TConverter();

    public override object ProvideValue( IServiceProvider serviceProvider ) {
      return this;
    }

    public object Convert( object value, Type targetType, object parameter,
                            System.Globalization.CultureInfo culture ) {
      if( !( value is IEnumerable ) ) {
        throw new Exception( "Invalid value for a collection of enum type " + typeof( TEnum ).Name + ": " + value );
      }

      var result = new List<string>();
      foreach( TEnum item in (IEnumerable)value ) {
        result.Add( (string)converter.Convert( item, typeof( string ), parameter, culture ) );
      }
      return result;
    }

    public object ConvertBack( object value, Type targetType, object parameter,
                                System.Globalization.CultureInfo culture ) {
      throw new NotSupportedException();
    }
  }
}
