using System;
using System.Globalization;

namespace CutSimComparer
{
	/// <summary>
	/// Reads the command line: one named option a value, "-name value" (or "/name value"), names in any
	/// case. Options: -stl, -bin (file paths), -width, -height, -startx, -starty (pixels), -parent (window
	/// handle, decimal or 0x hex) and the texts -closing, -loadingreference, -calculating, -deviation,
	/// -atpoint, -deviationcolor, -deviationfrom, -deviationto. What is not given keeps its default.
	/// </summary>
	public class CommandLineInterpreter
	{
		#region Constructor

		public CommandLineInterpreter()
		{
			Width = 0;
			Height = 0;
			StartX = -1;
			StartY = -1;
			// A negative handle means "no parent", so the default leaves the form on its own.
			Parent = new IntPtr(-1);

			Closing = "Closing when loading has finished...";
			LoadingReference = "Loading";
			Calculating = "Calculating gouge and excess...";
			Deviation = "Deviation";
			AtPoint = "at";
			DeviationColor = "Color";
			DeviationFrom = "From";
			DeviationTo = "To";
		}

		/// <summary>
		/// Throws ArgumentException for an unknown option, an option without its value, or a number
		/// that does not parse.
		/// </summary>
		public CommandLineInterpreter(string[] args)
			: this()
		{
			for (int i = 0; i < args.Length; i += 2)
			{
				string option = args[i];
				if (option.Length < 2 || (option[0] != '-' && option[0] != '/'))
					throw new ArgumentException(string.Format("\"{0}\" is not an option; options start with '-'.", option));
				if (i + 1 >= args.Length)
					throw new ArgumentException(string.Format("Option \"{0}\" has no value.", option));
				string value = args[i + 1];

				switch (option.Substring(1).ToLowerInvariant())
				{
					case "stl": StlFilePath = value; break;
					case "bin": BinFilePath = value; break;
					case "width": Width = ParseInt(option, value); break;
					case "height": Height = ParseInt(option, value); break;
					case "startx": StartX = ParseInt(option, value); break;
					case "starty": StartY = ParseInt(option, value); break;
					case "parent": Parent = new IntPtr(ParseHandle(option, value)); break;
					case "closing": Closing = value; break;
					case "loadingreference": LoadingReference = value; break;
					case "calculating": Calculating = value; break;
					case "deviation": Deviation = value; break;
					case "atpoint": AtPoint = value; break;
					case "deviationcolor": DeviationColor = value; break;
					case "deviationfrom": DeviationFrom = value; break;
					case "deviationto": DeviationTo = value; break;
					default:
						throw new ArgumentException(string.Format("Unknown option \"{0}\".", option));
				}
			}
		}

		#endregion

		#region Properties

		/// <summary>The target mesh (STL).</summary>
		public string StlFilePath { get; private set; }

		/// <summary>The simulated workpiece (BIN).</summary>
		public string BinFilePath { get; private set; }

		/// <summary>Window size; 0 keeps the form's own size.</summary>
		public int Width { get; private set; }
		public int Height { get; private set; }

		/// <summary>Window position; negative keeps the centred start position.</summary>
		public int StartX { get; private set; }
		public int StartY { get; private set; }

		/// <summary>Host window to embed the form in; negative for none.</summary>
		public IntPtr Parent { get; private set; }

		public string Closing { get; private set; }
		public string LoadingReference { get; private set; }
		public string Calculating { get; private set; }
		public string Deviation { get; private set; }
		public string AtPoint { get; private set; }
		public string DeviationColor { get; private set; }
		public string DeviationFrom { get; private set; }
		public string DeviationTo { get; private set; }

		#endregion

		#region Private Functions

		static int ParseInt(string option, string value)
		{
			int result;
			if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
				throw new ArgumentException(string.Format("Option \"{0}\" needs a whole number, not \"{1}\".", option, value));
			return result;
		}

		static long ParseHandle(string option, string value)
		{
			long result;
			bool parsed = value.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
				? long.TryParse(value.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out result)
				: long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
			if (!parsed)
				throw new ArgumentException(string.Format("Option \"{0}\" needs a window handle, not \"{1}\".", option, value));
			return result;
		}

		#endregion
	}
}
