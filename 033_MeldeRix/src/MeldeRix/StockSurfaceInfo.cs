/*
 * Holds optional tool and move ids, a collision flag and a deviation.
 */
using MeldeRix.Util;

namespace MeldeRix {
	public class StockSurfaceInfo {
		public Optional<int> ToolId;
		public Optional<int> MoveId;
		public bool Collision;
		public float Deviation;
	}
}
