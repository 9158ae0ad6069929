using QualeRa.ImportExport;

namespace ToolManager.ToolWizard.ImportExport
{
	/// <summary>
	/// A DXF drawing, read by the native DXF converter.
	/// </summary>
	public class DXFFileFormat : FileFormatBase
	{
		public DXFFileFormat()
		{
			Name = "DXF";
			Description = "AutoCAD DXF drawing";
			Extensions.Add("dxf");
			DefaultFilePath = "*.dxf";
		}
	}

	/// <summary>
	/// A STEP model, read by the host.
	/// </summary>
	public class StepFileFormat : FileFormatBase
	{
		public StepFileFormat()
		{
			Name = "STEP";
			Description = "STEP model";
			Extensions.Add("step");
			Extensions.Add("stp");
			DefaultFilePath = "*.step";
		}
	}

	/// <summary>
	/// A file of the host program, read by the host.
	/// </summary>
	public class MastercamFileFormat : FileFormatBase
	{
		public MastercamFileFormat()
		{
			Name = "Host";
			Description = "Host file";
			Extensions.Add("mcam");
			DefaultFilePath = "*.mcam";
		}
	}

	/// <summary>
	/// A solid modeller part, offered only in the host variant that runs inside the modeller.
	/// </summary>
	public class SldprtFileFormat : FileFormatBase
	{
		public SldprtFileFormat()
		{
			Name = "SOLIDWORKS Part";
			Description = "SOLIDWORKS part";
			Extensions.Add("sldprt");
			DefaultFilePath = "*.sldprt";
		}
	}
}
