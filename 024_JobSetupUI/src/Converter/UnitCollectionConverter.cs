/*
 * Adds no members; EnumCollectionStringConverter is fixed to Unit with UnitConverter.
 */
using System;
using System.Windows.Markup;
using MeldeRix;
using Unclassified.TxLib;

namespace JobSetupUI.Converter {
  class UnitCollectionConverter : EnumCollectionStringConverter<Unit, UnitConverter> {
  }
}
