/*
 * Reads an oriented reference from a STEP record, where the first field is an entity id and the
 * second is a .T./.F. style flag. The constructor parses at once. A later ProcessState call looks
 * up the referenced entity and marks the record resolved only when that entity is found.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using StepTranslator;

internal sealed class LoopBound : StepEntity {
    #region fields

    private int m_index_bas_sur;
    public bool orientation;
    public StepEntity edge;
    private bool m_hasBounds;

    #endregion

    #region constructor

    public LoopBound(int st_id, string type, string valueStr, Hashtable stepListHTable, bool hasBounds) :
        base(st_id, type, valueStr, stepListHTable) {
        m_index_bas_sur = -1;
        orientation = false;
        edge = null;
        m_hasBounds = hasBounds;
        ProcessState();
    }

    #endregion

    internal override void ProcessState() {
        solved = false;

        switch (solving_stage) {
            case ParseState.Parsing:
                string valueStr_tmp = valueStr;
                string buf = string.Empty;

                ListFormatter.SplitFirstField(ref valueStr_tmp, ref buf);

                //incipio il parsing

                buf = buf.Trim();
                buf = buf.Remove(0, 1);
                // A field that fails to parse gives -1.
                m_index_bas_sur = int.TryParse(buf, out m_index_bas_sur) ? int.Parse(buf) : -1;

                ListFormatter.SplitFirstField(ref valueStr_tmp, ref buf);

                //parso il flag relativo all'orientamento

                buf = buf.Trim();

                // Only the exact text ".T." sets orientation, so any other value, including an
                // empty field, reads as false.
                orientation = buf == ".T." ? true : false;

                solved = false;
                solving_stage = ParseState.Resolving;
                break;
            case ParseState.Resolving:
                edge = FindEntity(m_index_bas_sur, stepListHTable);

                if (edge != null) {
                    solved = true;
                    solving_stage = ParseState.Resolved;
                }
                break;
            case ParseState.Resolved:
                solved = true;
                break;
        }
    }

    /// <summary>
    /// Returns the hasBounds value passed to the constructor or set by the overload below. Parsing
    /// never changes it.
    /// </summary>
    internal bool SameSense() {
        return m_hasBounds;
    }

    internal void SameSense(bool input) {
        m_hasBounds = input;
    }
}
