// Types of this assembly that its files use but whose own files are not in the tree: written from
// their callers, with only the members those call. Enums carry the members the code names.
using System;
using System.Collections.Generic;

namespace MeldeRix
{
	/// <summary>Result of a toolpath calculation; its moves live in the native kernel.</summary>
	public class ToolPath : IDisposable
	{
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}

	public class ProgressEventArgs : EventArgs
	{
		public double Progress { get; set; }
	}

	public class ToolpathChangedEventArgs : EventArgs
	{
	}

	public class ToolpathCalculatorOnTheFly5AxData
	{
	}

	public enum ToolPathCollisionReport
	{
		NoError
	}

	public enum PostType
	{
	}

	public class PostProgressDescription
	{
	}

	public enum ResearchGeometryInfoType
	{
	}

	public enum ResearchGeometryEditMode
	{
	}

	public enum GeometryCopyId
	{
	}

	public class HelpInformation
	{
	}

	public class ParamStorage
	{
	}

	public class ParamsStorageCustomFactory
	{
	}

	public class StockManagerEvent : EventArgs
	{
	}

	/// <summary>A tool whose shape is a profile revolved around its axis.</summary>
	public partial class RevolvedTool : Tool
	{
	}

	/// <summary>A revolved tool whose class fixes its ToolType.</summary>
	public class TypedRevolvedTool : RevolvedTool
	{
	}

	/// <summary>A tool whose shape is a profile extruded along a direction.</summary>
	public class ExtrudedTool : Tool
	{
	}

	/// <summary>An extruded tool whose class fixes its ToolType.</summary>
	public class TypedExtrudedTool : ExtrudedTool
	{
	}
}

namespace MeldeRix.CNCSim
{
	public partial class StockNode
	{
	}

	public partial class ToolNode
	{
	}

	public class AxisNode
	{
	}

	public enum AxisPropertiesType
	{
	}

	public enum VerifierNotificationCode
	{
	}

	public enum InterpretationType
	{
	}

	/// <summary>How a geometry node is shown; a machine node's info (MachineGeometryDisplayInfo) wraps the native one.</summary>
	public class GeometryDisplayInfo
	{
		private readonly unsafe global::mwIGeometryDisplayInfo* m_native;

		public GeometryDisplayInfo()
		{
		}

		internal unsafe GeometryDisplayInfo(global::NativeBlock1183* owner, global::mwIGeometryDisplayInfo* native)
		{
			m_native = native;
		}
	}
}

namespace MeldeRix.CNCSimVisualization
{
	public enum PickingVisibility
	{
	}

	public class DetailedPickingInfo
	{
	}

	public class SetAxesResult
	{
	}

	/// <summary>Base of the overlays a scene draws after its content; owned and disposed by its user.</summary>
	public class IOverlayDrawCallback : IDisposable
	{
		protected virtual void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	public interface IOpenGLLightInitializer
	{
	}

	public partial class MachineTreeViewModel
	{
	}

	public class StockNodeViewModel
	{
	}
}

namespace MeldeRix.Visualization.TransactionData
{
	public enum ImageDataFormat
	{
		R8
	}
}

namespace MeldeRix.ToolpathParameters
{
	public enum VerificationSummaryIssueType
	{
	}
}

namespace MeldeRix.MDESEquipment
{
	public class Stock
	{
	}
}

namespace MeldeRix.NGSP
{
	public class NGSPTool
	{
	}
}

namespace Common.Types
{
	public enum MoveType
	{
		Cut
	}
}
