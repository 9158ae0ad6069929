using System;
using System.IO;
using JobSetupUI.Model;
using JobSetupUI.Model.Geometry;
using JobSetupUI.ViewModel.Geometry;
using MeldeRix;
using Xunit;

namespace JobSetupUI.Tests
{
	public class GeometryTests
	{
		[Theory]
		[InlineData(60.0)]
		[InlineData(300.0)]
		public void DockingFrameTransformationSurvivesTheKernelMatrix(double roll)
		{
			// JobSetupIO writes a frame as GetMatrix() and reads it back with new Transformation(matrix);
			// a roll past 180 degrees is told apart by the side of the turn.
			var frame = new Transformation { X = 10, Y = -5, Z = 2.5, DirectionX = 1, DirectionY = 0, DirectionZ = 0, Roll = roll };

			var read = new Transformation(frame.GetMatrix());

			Assert.Equal(10, read.X, 6);
			Assert.Equal(-5, read.Y, 6);
			Assert.Equal(2.5, read.Z, 6);
			Assert.Equal(1, read.DirectionX, 3);
			Assert.Equal(0, read.DirectionY, 3);
			Assert.Equal(0, read.DirectionZ, 3);
			Assert.Equal(roll, read.Roll, 3);
		}

		[Fact]
		public void CylinderAndBoxComeBackFromTheirStoredSolids()
		{
			// A fixture or stock is stored as the kernel solid (getSolid) and rebuilt from it on load.
			var cylinder = new CylinderGeometry { Diameter = 12, Height = 30 };
			var box = new BoxGeometry { MinCorner = new Vectord(-2, -3, 0), MaxCorner = new Vectord(8, 4, 5) };

			var cylinderRead = (CylinderGeometry)GeometryBase.FromSolid(cylinder.getSolid(), false);
			var boxRead = (BoxGeometry)GeometryBase.FromSolid(box.getSolid(), false);

			Assert.Equal(12, cylinderRead.Diameter, 9);
			Assert.Equal(30, cylinderRead.Height, 9);
			Assert.Equal(new Vectord(-2, -3, 0), boxRead.MinCorner);
			Assert.Equal(new Vectord(8, 4, 5), boxRead.MaxCorner);
			// The preview mesh of the cylinder spans its diameter and height.
			BoundingBoxf bounds = MeshHelper.Convert(cylinder.getMesh()).BoundingBox;
			Assert.Equal(12, bounds.DeltaX, 3);
			Assert.Equal(30, bounds.DeltaZ, 3);
		}

		[Fact]
		public void TheCylinderEditorKeepsTheOriginOfALoadedCylinder()
		{
			var editor = new CylinderControlVM { OriginX = 7, OriginY = 8, OriginZ = 9 };
			editor.SetGeometry(new CylinderGeometry { Origin = new Point3d<double>(1, 2, 3), Diameter = 12, Height = 30 });

			var recreated = (CylinderGeometry)editor.CreateGeometry();

			Assert.Equal(new Point3d<double>(1, 2, 3), recreated.Origin);
		}

		[Fact]
		public void TheStlEditorReadsInMetresUnlessGivenTheJobsUnit()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "solid t\n facet normal 0 0 1\n  outer loop\n   vertex 0 0 0\n   vertex 0.1 0 0\n   vertex 0 0.05 0\n  endloop\n endfacet\nendsolid t\n");
			try
			{
				var editor = new MeshControlVM { FileName = file };
				Meshd metres = ((MeshGeometry)editor.CreateGeometry()).Mesh;
				editor.Unit = Unit.Metric;
				Meshd millimetres = ((MeshGeometry)editor.CreateGeometry()).Mesh;

				// The file's numbers are kept; the mesh's unit says what they measure.
				Assert.Equal(Unit.METER, metres.Unit);
				Assert.NotEqual(millimetres.Unit, metres.Unit);
				Assert.Equal(0.1, MeshHelper.Convert(metres).BoundingBox.DeltaX, 6);
				Assert.Equal(0.05, MeshHelper.Convert(metres).BoundingBox.DeltaY, 6);
			}
			finally
			{
				File.Delete(file);
			}
		}
	}
}
