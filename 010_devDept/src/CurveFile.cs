/*
 * Parses a STEP entity record made of a parenthesised list of references plus an owner reference,
 * then resolves those ids through the shared stepListHTable. The constructor runs only the parsing
 * stage, filling edgeIds and ownerId. Each later ProcessState call looks up the entities and
 * retries until at least one edge and the owner are found. EntityKey is a separate holder pairing
 * an entity handle with two triangulation points.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using StepTranslator;

internal sealed class EntityKey {
    public EntityHandle Item;
    public TriangulationPoint First;
    public TriangulationPoint Second;

    public EntityKey() {
    }

    /// <summary>
    /// Hashes by the wrapped entity's id, so Item and its Entity must be set first. Equals is not
    /// overridden, so keyed lookups still match only the same instance.
    /// </summary>
    public override int GetHashCode() {
        return Item.Entity.Id;
    }

    public override string ToString() {
        return string.Format("Id {0} ", Item.Entity.Id);
    }
}

internal sealed class FaceSet : StepEntity {
    internal List<int> edgeIds;
    internal int ownerId;
    internal List<StepEntity> edges;
    internal StepEntity owner;

    internal List<FaceSetMember> curves;

    internal FaceSet(int st_id, string type, string valueStr, Hashtable stepListHTable) :
        base(st_id, type, valueStr, stepListHTable) {
        edgeIds = null;
        ownerId = -1;
        curves = null;
        edges = null;
        owner = null;
        ProcessState();
    }

    internal override void ProcessState() {
        solved = false;

        switch (solving_stage) {
            case ParseState.Parsing:
                string valueStr_tmp = valueStr;
                int oc_s, oc_e, i, buf_tmp;

                #region parse and fill edgeIds

                // Only the first '(' and the first ')' delimit the edge list. For example,
                // "(#5,#6),#7" gives the inner text "#5,#6".
                oc_s = valueStr_tmp.IndexOf('(');
                oc_e = valueStr_tmp.IndexOf(')');

                edgeIds = new List<int>();
                string buf = valueStr_tmp.Substring(oc_s + 1, oc_e - oc_s - 1);

                string buf_val = string.Empty;
                int buf_int = -1;

                while (buf.Length > 0) {
                    ListFormatter.SplitFirstField(ref buf, ref buf_val);

                    buf_val = buf_val.Trim();
                    buf_val = buf_val.Remove(0, 1);

                    // A field that fails to parse still adds 0, which keeps edgeIds aligned with
                    // the listed fields.
                    int.TryParse(buf_val, out buf_int);
                    edgeIds.Add(buf_int);
                }

                valueStr_tmp = valueStr_tmp.Remove(0, oc_e + 1);

                //salto curve_3d
                buf_tmp = valueStr_tmp.IndexOf(',');

                // Discards everything up to and including the first comma after ')'. For
                // "(#5,#6),#7" what remains is "#7", so ownerId becomes 7.
                valueStr_tmp = valueStr_tmp.Remove(0, buf_tmp + 1);

                valueStr_tmp = valueStr_tmp.Trim();

                ListFormatter.SplitFirstField(ref valueStr_tmp, ref buf_val);

                buf_val = buf_val.Trim();
                buf_val = buf_val.Remove(0, 1);

                // If the owner field does not parse, TryParse leaves ownerId at 0, not -1.
                int.TryParse(buf_val, out ownerId);

                solved = false;
                solving_stage = ParseState.Resolving;

                break;

            #endregion

            case ParseState.Resolving:
                edges = new List<StepEntity>();

                curves = new List<FaceSetMember>();

                // curves keeps only references that resolve to FaceSetMember, while edges below
                // keeps every lookup result in edgeIds order.
                for (i = 0; i < edgeIds.Count; i++) {
                    if (FindEntity(edgeIds[i], stepListHTable) is FaceSetMember) {
                        FaceSetMember c = FindEntity(edgeIds[i], stepListHTable) as FaceSetMember;

                        curves.Add(c);
                    }
                }

                for (i = 0; i < edgeIds.Count; i++) {
                    int buf_st_id = edgeIds[i];
                    StepEntity buf_step = FindEntity(buf_st_id, stepListHTable);
                    edges.Add(buf_step);
                }

                owner = FindEntity(ownerId, stepListHTable);

                // Otherwise the stage stays Resolving, and the next call rebuilds both lists from
                // scratch.
                if (edges.Count > 0 && owner != null) {
                    solved = true;
                    solving_stage = ParseState.Resolved;
                }
                break;
            case ParseState.Resolved:
                solved = true;
                break;
        }
    }
}
