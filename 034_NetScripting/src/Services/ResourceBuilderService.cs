using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Resources;
using Mastercam.IO;
using NetScripting.Models;
using NetScripting.Models.Settings;

namespace NetScripting.Services
{
	/// <summary>
	/// Writes the resources of a linked add-in (tooltip and function name, the two icons as PNG)
	/// into a .resources file in the host's temp folder.
	/// </summary>
	public class ResourceBuilderService
	{
		/// <returns>The path of the .resources file.</returns>
		public Result<string> ResourceBuilder(string addInName, string tipAndName, Image smallIcon, Image largeIcon)
		{
			try
			{
				var resourcePath = Path.Combine(SettingsManager.TempDirectory, LinkedAddInSettings.ResourceFileName(addInName));
				using (var writer = new ResourceWriter(resourcePath))
				{
					writer.AddResource(LinkedAddInSettings.TipAndNameResourceName, tipAndName);
					if (smallIcon != null)
					{
						writer.AddResource(LinkedAddInSettings.SmallIconResourceName, ToPng(smallIcon));
					}
					if (largeIcon != null)
					{
						writer.AddResource(LinkedAddInSettings.LargeIconResourceName, ToPng(largeIcon));
					}
				}
				return Result.Ok(resourcePath);
			}
			catch (Exception ex)
			{
				return Result.Fail<string>(ex.Message);
			}
		}

		private static byte[] ToPng(Image image)
		{
			using (var stream = new MemoryStream())
			{
				image.Save(stream, ImageFormat.Png);
				return stream.ToArray();
			}
		}
	}
}
