using System;
using System.Collections.Generic;
using System.IO;
using ESA0022;
using ESA0023;
using Xunit;

namespace ESA0022.Tests
{
	// The key program's stand-in (stubs/ESA0021) refuses every access key, as a licence server
	// would: every job of XNcFile ends in that refusal, which the tests show reaching the caller.
	public class XNcFileTests : IDisposable
	{
		readonly string dir = Path.Combine(Path.GetTempPath(), "XNcTests" + Guid.NewGuid().ToString("N"));

		public XNcFileTests()
		{
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			Directory.Delete(dir, true);
		}

		static void AssertRefused(string operation, Action call)
		{
			var error = Assert.Throws<Exception>(call);
			Assert.Equal("ESA0022." + operation + ": invalid access key", error.Message);
		}

		[Fact]
		public void EveryFileOperationIsRefusedWithoutAValidAccessKey()
		{
			ulong key = WrapperCshToCpp.GetKey();
			string xnc = Path.Combine(dir, "part.xnc");
			string nc = Path.Combine(dir, "part.nc");
			File.WriteAllText(nc, "G0 X0 Y0\n");

			var file = new XNcFile();
			AssertRefused("New", () => file.New(key, xnc));
			AssertRefused("Open", () => file.Open(key, xnc));
			AssertRefused("GetXNcFileInfo", () => file.GetFileInfo(key, xnc));
			AssertRefused("ImportNc", () => file.ImportNc(key, nc));
			AssertRefused("ExportXml", () => file.ExportXml(key, nc));
			AssertRefused("SaveAndClose", () => file.SaveAndClose(key));

			Assert.False(File.Exists(xnc));
			Assert.Equal("G0 X0 Y0\n", File.ReadAllText(nc));
		}

		[Fact]
		public void WrapperForNativeCallersPassesTheRefusalOnAndWritesNothing()
		{
			string xnc = Path.Combine(dir, "job.xnc");
			var empty = new List<List<char>>();

			AssertRefused("New", () => WrapperCshToCpp.WriteToXnc(xnc, empty, new List<List<char>> { new List<char>("G1 X1") }, empty, empty));
			AssertRefused("New", () => WrapperCshToCpp.ImportToXnc(xnc, "", "", "", ""));
			AssertRefused("Open", () => WrapperCshToCpp.ExportFromXnc(xnc, Path.Combine(dir, "out.nc"), "", "", ""));
			AssertRefused("Open", () => WrapperCshToCpp.GetDataSize(xnc, WrapperCshToCpp.DataType.DT_NC));
			var data = new List<List<char>> { new List<char>("kept") };
			AssertRefused("Open", () => WrapperCshToCpp.ReadFromXnc(xnc, WrapperCshToCpp.DataType.DT_NC, data));

			Assert.Equal("kept", new string(data[0].ToArray()));
			Assert.Empty(Directory.GetFiles(dir));
		}

		[Fact]
		public void HeaderChecksRunWithoutTheKey()
		{
			string xnc = Path.Combine(dir, "header.xnc");
			File.WriteAllBytes(xnc, new byte[] { 0x00, 0x16, 0x01, 0x4E, 0x10, 0, 0, 0 });
			string plain = Path.Combine(dir, "plain.nc");
			File.WriteAllText(plain, "G0 X0");

			var file = new XNcFile();
			Assert.True(file.IsEncrypted(xnc));
			Assert.Equal(1, file.GetVersion(xnc));
			Assert.False(file.IsEncrypted(plain));
			Assert.False(file.IsEncrypted(Path.Combine(dir, "missing.xnc")));
		}

		[Fact]
		public void MissingKeyProgramIsReported()
		{
			var file = new XNcFile { LocationESA0021 = dir };
			var error = Assert.Throws<Exception>(() => file.New(1, Path.Combine(dir, "a.xnc")));
			Assert.StartsWith("ESA0022: ", error.Message);
			Assert.Contains("ESA0021-00.exe not found or not executable", error.Message);
		}
	}
}
