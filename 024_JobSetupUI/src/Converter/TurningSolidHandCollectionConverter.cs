/*
 * Adds no members; it binds EnumCollectionStringConverter to TurningSolidHand and
 * TurningSolidHandConverter.
 */
using System;
using System.Windows.Markup;
using MeldeRix;
using Unclassified.TxLib;

namespace JobSetupUI.Converter {
  class TurningSolidHandCollectionConverter : EnumCollectionStringConverter<TurningSolidHand, TurningSolidHandConverter> {
  }

}
