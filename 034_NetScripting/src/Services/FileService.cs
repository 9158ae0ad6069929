using System;
using System.IO;
using NetScripting.Models;

namespace NetScripting.Services
{
	/// <summary>
	/// Reads whole text files, reporting failures as results.
	/// </summary>
	public class FileService
	{
		public Result<string> ReadFile(string path)
		{
			try
			{
				return Result.Ok(File.ReadAllText(path));
			}
			catch (Exception ex)
			{
				return Result.Fail<string>(ex.Message);
			}
		}
	}
}
