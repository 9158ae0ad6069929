/*
 * Carries state about jaw translation axes from one simulation loop to the next. It keeps a list
 * of axes expected to stay still next loop, a list of axes whose operation values are ignored, and
 * flags for stock transfer and cut-off. SetListOfJawAxisNotUpdatedWithValuesFromOperation copies
 * the first list into the second. ShouldUpdateValueForAxis and ApplyLoopSpecificExtraData then
 * consult the second list to skip those axes or strip them from a move segment. Setting
 * ResetStockAndWorkpiece to true empties the ignore list and clears both flags.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace MeldeRix
{
	internal class LoopSpecificExtraData
	{
		private List<string> m_translationJawAxisThatWillNotChangeNextLoop;

		private List<string> m_listOfJawTranslationAxisNotUpdatedWithValuesFromOperation;

		private bool m_transferStockHappenedInSimulation;

		private bool m_cutOffHappenedInLastLoop;

		public bool m_forceReset;

		public bool ResetStockAndWorkpiece
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// True when no stock transfer happened or a reset was forced. For example,
				// transfer true with force false gives false, while transfer false always gives
				// true.
				bool reset = !m_transferStockHappenedInSimulation || m_forceReset;
				reset = reset || m_forceReset;
				return reset;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (value)
				{
					// A fresh list replaces the old one, so a list handed in earlier through the
					// constructor or the property setter is not cleared.
					m_listOfJawTranslationAxisNotUpdatedWithValuesFromOperation = new List<string>();
					m_transferStockHappenedInSimulation = false;
					m_cutOffHappenedInLastLoop = false;
				}
				m_forceReset = value;
			}
		}

		public LoopSpecificExtraData(List<string> translationJawAxisThatWillNotChangeNextLoop, List<string> listOfJawTranslationAxisNotUpdatedWithValuesFromOperation, [MarshalAs(UnmanagedType.U1)] bool hasTransfer, [MarshalAs(UnmanagedType.U1)] bool hasCutOff)
		{
			m_translationJawAxisThatWillNotChangeNextLoop = translationJawAxisThatWillNotChangeNextLoop;
			m_listOfJawTranslationAxisNotUpdatedWithValuesFromOperation = listOfJawTranslationAxisNotUpdatedWithValuesFromOperation;
			m_transferStockHappenedInSimulation = hasTransfer;
			m_cutOffHappenedInLastLoop = hasCutOff;
			// Only m_forceReset is set here, because the false branch of the setter leaves the
			// lists and flags that were just assigned.
			ResetStockAndWorkpiece = false;
		}

		public void SetJawTranslationAxisThatWillNotChangeNextLoop(List<string> AllJawAxisTranslationNames)
		{
			// The held list is cleared before copying, so passing the held list itself leaves it
			// empty.
			m_translationJawAxisThatWillNotChangeNextLoop.Clear();
			foreach (string AllJawAxisTranslationName in AllJawAxisTranslationNames)
			{
				m_translationJawAxisThatWillNotChangeNextLoop.Add(AllJawAxisTranslationName);
			}
		}

		public void AddToJawTranslationAxisThatWillNotChangeNextLoop(string jawName)
		{
			// Keeps names unique. Remove below deletes only the first match, which is enough
			// because of this check.
			if (!m_translationJawAxisThatWillNotChangeNextLoop.Contains(jawName))
			{
				m_translationJawAxisThatWillNotChangeNextLoop.Add(jawName);
			}
		}

		public void RemoveFromJawTranslationAxisThatWillNotChangeNextLoop(string jawName)
		{
			if (m_translationJawAxisThatWillNotChangeNextLoop.Contains(jawName))
			{
				m_translationJawAxisThatWillNotChangeNextLoop.Remove(jawName);
			}
		}

		public void SetListOfJawAxisNotUpdatedWithValuesFromOperation()
		{
			// Replaces the ignore list's contents with the current will-not-change names. Call it
			// after those names are final for the loop.
			m_listOfJawTranslationAxisNotUpdatedWithValuesFromOperation.Clear();
			foreach (string item in m_translationJawAxisThatWillNotChangeNextLoop)
			{
				m_listOfJawTranslationAxisNotUpdatedWithValuesFromOperation.Add(item);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool ShouldUpdateValueForAxis(string axisName)
		{
			int shouldUpdate;
			// List.Contains compares strings by exact ordinal match, so a name that differs in
			// case is still updated.
			if (!m_listOfJawTranslationAxisNotUpdatedWithValuesFromOperation.Contains(axisName))
			{
				shouldUpdate = 1;
			}
			else
			{
				shouldUpdate = 0;
			}
			return shouldUpdate != 0;
		}

		public void ApplyLoopSpecificExtraData(MachineMoveSegment segment)
		{
			// An empty ignore list leaves the segment untouched.
			if (m_listOfJawTranslationAxisNotUpdatedWithValuesFromOperation.Count <= 0)
			{
				return;
			}
			// Walks backward so that RemoveAt does not shift entries not yet visited. For example,
			// [X, J1, Y] with ignore list [J1] becomes [X, Y].
			for (int index = segment.AxisValues.Count - 1; index >= 0; index--)
			{
				foreach (string item in m_listOfJawTranslationAxisNotUpdatedWithValuesFromOperation)
				{
					AxisValue axisValue = segment.AxisValues[index];
					if (axisValue.Name == item)
					{
						segment.AxisValues.RemoveAt(index);
						// Stops after the first match because the entry at this index has already
						// been removed.
						break;
					}
				}
			}
		}

		public List<string> JawTranslationAxisThatWillNotChangeNextLoop
		{
			get
			{
				// Returns the held list itself rather than a copy, so callers' changes alter this
				// object's state.
				return m_translationJawAxisThatWillNotChangeNextLoop;
			}
			set
			{
				m_translationJawAxisThatWillNotChangeNextLoop = value;
			}
		}

		public List<string> ListOfJawTranslationAxisNotUpdatedWithValuesFromOperation
		{
			get
			{
				return m_listOfJawTranslationAxisNotUpdatedWithValuesFromOperation;
			}
			set
			{
				m_listOfJawTranslationAxisNotUpdatedWithValuesFromOperation = value;
			}
		}

		public bool TransferStockHappenedInSimulation
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_transferStockHappenedInSimulation;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_transferStockHappenedInSimulation = value;
			}
		}

		public bool CutOffHappenedInLastLoop
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_cutOffHappenedInLastLoop;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_cutOffHappenedInLastLoop = value;
			}
		}
	}
}
