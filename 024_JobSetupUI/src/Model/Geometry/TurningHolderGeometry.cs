/*
 * Wraps a turning tool holder solid and meshes it by building a tool around it. getMesh reads the
 * insert shape from a TurningSolid and creates the matching tool class with fixed insert
 * dimensions, or a contour tool with an empty contour for a ContourTurningSolid, then meshes that
 * tool. getSolid hands back the stored solid, and GeometryBase.FromSolid creates this class for
 * every TurningSolid.
 */
using System;
using MeldeRix;

namespace JobSetupUI.Model.Geometry {

  internal class TurningHolderGeometry : GeometryBase {

    public SolidDefinition Solid { get; set; }

    public TurningHolderGeometry() {
      Solid = new TurningSolid(Unit.Metric);
    }

    public TurningHolderGeometry(SolidDefinition solid) {
      Solid = solid;
    }

    public override Meshd getMesh() {
      Tool tool = null;
      if (Solid is TurningSolid) {
        // Each insert shape gets its own tool type wrapping a new ToolHolder for the same solid;
        // an insert not listed here throws.
        switch ((Solid as TurningSolid).GetInsert()) {
        case TurningSolidInsert.Triangle:
          tool = new TriangleTurningTool(new ToolHolder(Solid), 3, 1, 10);
          break;
        case TurningSolidInsert.Diamond:
          tool = new DiamondTurningTool(new ToolHolder(Solid), 3, 1, 10, 55);
          break;
        case TurningSolidInsert.Parallelogram:
          tool = new ParallelogramTurningTool(new ToolHolder(Solid), 3, 1, 85, 10, 12);

          break;
        case TurningSolidInsert.Square:
          tool = new SquareTurningTool(new ToolHolder(Solid), 3, 1, 10);

          break;
        case TurningSolidInsert.Round:
          tool = new RoundTurningTool(new ToolHolder(Solid), 3, 10);

          break;
        case TurningSolidInsert.Pentagonal:
          tool = new PentagonalTurningTool(new ToolHolder(Solid), 3, 1, 10);
          break;
        case TurningSolidInsert.Hexagonal:
          tool = new HexagonalTurningTool(new ToolHolder(Solid), 3, 1, 10);

          break;
        case TurningSolidInsert.Octagonal:
          tool = new OctagonalTurningTool(new ToolHolder(Solid), 3, 1, 10);
          break;
        case TurningSolidInsert.Groove:
          tool = new GrooveTurningTool(new ToolHolder(Solid), 3, GrooveTurningToolType.Parting, 0.5, 8, 4, 5, 6, 0);
          break;
        default:
          throw new Exception("Wrong insert for holder definition!");
        }
      }
      else if (Solid is ContourTurningSolid) {
        tool = new ContourTurningTool(new ToolHolder(Solid), new Contour2d(), 10);
      }
      return MeshHelper.CreateToolMeshD(tool, 0.1, ToolMeshType.subdivided);
    }

    public override SolidDefinition getSolid() {
      // The same instance given to the constructor, or the default metric TurningSolid.
      return Solid;
    }
  }
}
