/*
 * Checks helpers in the library aliased p018. It confirms that a nested render state survives a
 * JSON round trip. It also checks the hash values for null, empty and one-character input, the
 * order of referenced assembly names, high-byte masking, and writing over a read-only file.
 */
extern alias p018;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

public class DesignToolsTests
{
	[Fact]
	public void RenderStateRoundTripsThroughJson()
	{
		// The nested objects cover the viewport parts read back below. The second viewport sets
		// only DisplayMode, so its unset parts can be checked after the round trip.
		var state = new p018::RenderState
		{
			ProgressBar = new p018::SceneSettings { Lighting = "False" },
			Shaded = new p018::ShadowSettings { ShadowMode = "Realistic" },
			Viewports = new List<p018::ViewerConfig>
			{
				new p018::ViewerConfig
				{
					DisplayMode = "Shaded",
					Background = new p018::ColorScheme { StyleMode = "LinearGradient", TopColor = "White", BottomColor = "Gray" },
					OriginSymbols = new List<p018::LabelStyle> { new p018::LabelStyle { LabelColorX = "Red", Visible = "True" } },
					Grids = new List<p018::GridSettings> { new p018::GridSettings { Step = "10", Plane = new p018::PlaneSettings { Origin = "0,0,0" } } },
					Camera = new p018::CameraParameters { Target = "1,2,3", ZoomFactor = "2" },
					ScaleBar = new p018::TextStyle { StyleMode = "Bar", TextColor = "Black" }
				},
				new p018::ViewerConfig { DisplayMode = "Wireframe" }
			}
		};

		p018::RenderState back = p018::JsonExtensions.FromJson(p018::JsonExtensions.ToJson(state));

		Assert.Equal("Realistic", back.Shaded.ShadowMode);
		Assert.Equal("False", back.ProgressBar.Lighting);
		Assert.Equal(2, back.Viewports.Count);
		// The assertions expect ActiveViewport to resolve to the first viewport in the list.
		Assert.Equal("Shaded", back.ActiveViewport.DisplayMode);
		Assert.Equal("LinearGradient", back.ActiveViewport.Background.StyleMode);
		Assert.Equal("Red", back.ActiveViewport.GetPrimaryOriginSymbol().LabelColorX);
		Assert.Equal("0,0,0", back.ActiveViewport.Grids[0].Plane.Origin);
		Assert.Equal("1,2,3", back.ActiveViewport.Camera.Target);
		Assert.Equal("Bar", back.ActiveViewport.ScaleBar.StyleMode);
		// An unset Background comes back as null, not as a default object.
		Assert.Null(back.Viewports[1].Background);
	}

	[Fact]
	public void FnvHashFollowsTheOffsetBasisAndPrime()
	{
		// Null returns 0 while the empty string returns the offset basis, so the two inputs hash
		// differently.
		Assert.Equal(0u, p018::FnvHasher.ComputeHash(null));
		Assert.Equal(2166136261u, p018::FnvHasher.ComputeHash(string.Empty));
		// The one-character case runs exactly one byte through the prime step.
		Assert.Equal(0xE40C292Cu, p018::FnvHasher.ComputeHash("a"));
	}

	[Fact]
	public void OwnAssemblyListsTheLibraryReferencesFirst()
	{
		var own = typeof(p018::AssemblyNames).Assembly;
		var names = p018::AssemblyNames.GetReferencedAssemblyNames(own).Select(n => n.Name).ToList();

		// For the library's own assembly, the three library references come first, and the
		// framework references follow them.
		Assert.Equal(new[] { "devDept.Eyeshot.Control.Wpf", "devDept.Geometry", "devDept.ObfuscatorAttributes" }, names.Take(3));
		Assert.Contains("mscorlib", names.Skip(3));

		var other = typeof(DesignToolsTests).Assembly;
		// For any other assembly the count matches GetReferencedAssemblies, so no names are added
		// or removed.
		Assert.Equal(other.GetReferencedAssemblies().Length, p018::AssemblyNames.GetReferencedAssemblyNames(other).Length);
	}

	[Fact]
	public void HighByteMaskKeepsTheTopEightBits()
	{
		Assert.Equal(0x12000000, p018::ByteMasks.MaskHighByte(0x12345678));
		// -1 has all bits set, so the result is 0xFF000000, which as an int is negative and needs
		// the unchecked cast.
		Assert.Equal(unchecked((int)0xFF000000), p018::ByteMasks.MaskHighByte(-1));
	}

	[Fact]
	public void SafeWriteCreatesTheFolderAndOverwritesItsReadOnlyFile()
	{
		// A GUID-named temp folder keeps runs apart, and the "sub" folder shows that missing
		// parents are created.
		string folder = Path.Combine(Path.GetTempPath(), "devDeptTests-" + Guid.NewGuid().ToString("N"));
		string file = Path.Combine(folder, "sub", "licence.txt");

		try
		{
			p018::FileUtils.WriteTextFileSafely("first", file);
			Assert.True((File.GetAttributes(file) & FileAttributes.ReadOnly) != 0);

			// The file was left read-only, so this second write only passes if the helper can
			// replace a read-only file.
			p018::FileUtils.WriteTextFileSafely("second", file);
			Assert.Equal("second", File.ReadAllText(file));

			p018::FileUtils.DeleteFile(file);
			Assert.False(File.Exists(file));
		}
		finally
		{
			if (Directory.Exists(folder))
				Directory.Delete(folder, true);
		}
	}
}
