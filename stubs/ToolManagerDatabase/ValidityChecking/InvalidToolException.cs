// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: outline validation and its error codes.
using System;
using ToolManager.Database.ToolDatabase;

namespace ToolManager.Database.ValidityChecking
{
	public enum InvalidToolCode
	{
		None = 0,
		BadProfile = 1,
		BadFile = 2,
		NoGeometry = 3
	}

	public class InvalidToolException : Exception
	{
		public InvalidToolException(InvalidToolCode code)
			: base("Invalid tool: " + code)
		{
			Code = code;
		}

		public InvalidToolCode Code { get; private set; }
	}

	public interface IProfileValidator
	{
		/// <summary>
		/// True when the outline lies in the quadrant a tool outline must use.
		/// </summary>
		bool ValidateQuadrant(TlProfileData[] profile);
	}
}
