/*
 * Adds no members; it binds EnumCollectionStringConverter to TurningSolidShank and
 * TurningSolidShankConverter.
 */
using System;
using System.Windows.Markup;
using MeldeRix;
using Unclassified.TxLib;

namespace JobSetupUI.Converter {
  class TurningSolidShankCollectionConverter : EnumCollectionStringConverter<TurningSolidShank, TurningSolidShankConverter> {
  }

}
