using System;
using System.IO;
using System.Xml.Linq;
using NetScripting.Models;
using NetScripting.Models.Settings;

namespace NetScripting.Services
{
	/// <summary>
	/// Writes the function table (.ft) of a linked add-in: it names the add-in's .dll, the class
	/// the host starts and the resources that hold the command's tooltip, name and icons. The .dll
	/// shares the table's base name and folder.
	/// </summary>
	public class FunctionTableFileBuilderService
	{
		public Result BuildFunctionTableFile(string functionTableFile)
		{
			try
			{
				var addInName = Path.GetFileNameWithoutExtension(functionTableFile);
				var document = new XDocument(
					new XElement("FunctionTable",
						new XElement("AddIn",
							new XAttribute("Assembly", addInName + ".dll"),
							new XAttribute("Class", LinkedAddInSettings.WrapperNamespace + "." + LinkedAddInSettings.WrapperClassName),
							new XAttribute("Resources", LinkedAddInSettings.ResourceFileName(addInName)),
							new XElement("Function",
								new XAttribute("Name", "Run"),
								new XAttribute("Tip", LinkedAddInSettings.TipAndNameResourceName),
								new XAttribute("SmallIcon", LinkedAddInSettings.SmallIconResourceName),
								new XAttribute("LargeIcon", LinkedAddInSettings.LargeIconResourceName)))));
				document.Save(functionTableFile);
				return Result.Ok();
			}
			catch (Exception ex)
			{
				return Result.Fail(ex.Message);
			}
		}
	}
}
