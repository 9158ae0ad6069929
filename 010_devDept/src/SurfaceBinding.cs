/*
 * Links a surface entity to a definition entity, either parsed from a STEP record holding two
 * references or built directly from already-resolved objects. Parsing and lookup follow the staged
 * ProcessState cycle, and resolution succeeds only when both references are found and the second
 * is a StepDefRep. WriteSurface then emits one identification line with both ids. SetPlacement
 * stores a rotation and a mode in the base fields.
 */
using System;
using System.Collections;
using StepTranslator;

internal sealed class SurfaceBinding : StepEntity {
    private int n_surf_ref;
    private int n_def_ref;
    internal StepEntity surface; //definisce la superficie dell'entità
    internal StepDefRep definition; //definisce la sua rappresentazione

    internal SurfaceBinding(int st_id, string type, string valueStr, Hashtable stepListHTable) :
        base(st_id, type, valueStr, stepListHTable) {
        n_surf_ref = -1;
        n_def_ref = -1;
        surface = null;
        definition = null;
        ProcessState();
    }

    /// <summary>
    /// Skips parsing and never calls ProcessState, so n_surf_ref and n_def_ref are never assigned
    /// here.
    /// </summary>
    public SurfaceBinding(StepSurface stepSurface, StepDefRep stepDefRep) {
        surface = stepSurface.surface;
        definition = stepDefRep;
    }

    internal override void ProcessState() {
        solved = false;
        string valueStr_tmp;
        string buf;
        int i;

        switch (solving_stage) {
            case ParseState.Parsing:
                valueStr_tmp = valueStr;

                buf = string.Empty;

                ListFormatter.SplitFirstField(ref valueStr_tmp, ref buf);

                //incipio il parsing

                buf = buf.Trim();
                buf = buf.Remove(0, 1);
                n_surf_ref = int.TryParse(buf, out n_surf_ref) ? int.Parse(buf) : -1;

                ListFormatter.SplitFirstField(ref valueStr_tmp, ref buf);

                buf = buf.Trim();
                buf = buf.Remove(0, 1);
                // As with the surface id, a failed parse yields -1.
                n_def_ref = int.TryParse(buf, out i) ? i : -1;

                solved = false;
                solving_stage = ParseState.Resolving;
                break;
            case ParseState.Resolving:
                surface = FindEntity(n_surf_ref, stepListHTable);
                // A found entity of any other type becomes null here, which leaves the record
                // unresolved.
                definition = FindEntity(n_def_ref, stepListHTable) as StepDefRep;

                if (surface != null && definition != null) {
                    solved = true;
                    solving_stage = ParseState.Resolved;
                }
                break;
            case ParseState.Resolved:
                solved = true;
                break;
        }
    }

    internal int WriteSurface() {
        // Stays -1 when the surface is none of the listed types, and that -1 is then written into
        // the output line.
        int modSurface = -1;

        if (surface is NurbsSurface)
            modSurface = (surface as NurbsSurface).GetId();
        else if (surface is CylinderSurface)
            modSurface = (surface as CylinderSurface).GetId();
        else if (surface is PlaneSurface)
            modSurface = (surface as PlaneSurface).GetId();
        else if (surface is BoundedSurface)
            modSurface = (surface as BoundedSurface).GetId();
        else if (surface is StepTorus)
            modSurface = (surface as StepTorus).GetId();
        else if (surface is SurfaceOfLinearExtrusion)
            modSurface = (surface as SurfaceOfLinearExtrusion).GetId();
        else if (surface is SurfaceOfRevolution)
            modSurface = (surface as SurfaceOfRevolution).GetId();

        // Requires definition to be set, and its id is the second number written.
        int shellModelId = definition.GetId();

        string mex1 = string.Empty;
        int start_obs = StepExporter.AppendRecord("MODEL IDENTIFICATION ", ref mex1);

        // For example, surface id 42 and definition id 7 give "   Model: Entity with id 42 -
        // ShellModelId 7", appended after the record prefix that AppendRecord put in mex1.
        string mex = string.Format("   Model: Entity with id {0} - ShellModelId {1}", modSurface, shellModelId);
        mex1 += mex;
        StepExporter.GetWriter().WriteLine(mex1);

        return start_obs;
    }

    internal void SetPlacement(double[] rotMatrix, string mode) {
        modif = true;
        // Copies only the first three entries, so rotMatrix needs at least three elements, and any
        // further entries are ignored.
        rotatioMatrix = new double[3];
        rotatioMatrix[0] = rotMatrix[0];
        rotatioMatrix[1] = rotMatrix[1];
        rotatioMatrix[2] = rotMatrix[2];

        this.mode = mode;
    }
}
