using System;
using ToolManager.Database.ToolDatabase;

namespace ToolManager.Shared.Services
{
	/// <summary>
	/// What the host program offers the tool manager: picking and reading outline files and moving
	/// outline segments through its segment buffer.
	/// </summary>
	public interface IMastercamCallback
	{
		/// <summary>
		/// True in the host variant that runs inside the solid modeller (sketches instead of
		/// levels).
		/// </summary>
		bool IsMcfSwAvailable { get; }

		/// <summary>
		/// Lets the user pick an outline file, starting from the current one; an empty string
		/// means cancelled.
		/// </summary>
		string RetrieveCustomProfileFile(string currentFile, IntPtr owner);

		/// <summary>
		/// Reads the outline of a non-DXF file into the segment buffer; a positive result is an
		/// error code.
		/// </summary>
		int RetrieveCustomProfileFromFile(string filePath);

		int RetrieveProfileSegmentCount();

		TlProfileData RetrieveProfileSegment(int index);

		void ClearProfileSegmentBuffer();

		void TransmitProfileSegment(TlProfileData segment);

		/// <summary>
		/// The model file the host wrote for the last outline; empty when there is none.
		/// </summary>
		string RetrieveTransmitFilePath();
	}
}
