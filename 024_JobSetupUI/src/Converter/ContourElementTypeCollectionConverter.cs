/*
 * Adds no members; it fixes EnumCollectionStringConverter to ContourElementType, with
 * ContourElementTypeConverter for each value.
 */
using System;
using System.Windows.Markup;
using Unclassified.TxLib;
using static JobSetupUI.ViewModel.Geometry.ContourControlVM;


namespace JobSetupUI.Converter {
  class ContourElementTypeCollectionConverter : EnumCollectionStringConverter<ContourElementType, ContourElementTypeConverter> {
  }
}
