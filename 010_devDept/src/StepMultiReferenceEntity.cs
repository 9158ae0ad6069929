/*
 * Reads one reference id and a list of ids for a STEP entity, then looks each up at once in the
 * shared hashtable to fill ResolvedEntity and ResolvedEntities.
 */
using System.Collections.Generic;

 sealed class StepMultiReferenceEntity : StepTranslator.StepEntity
{
    internal List<StepTranslator.StepEntity> ResolvedEntities;
    internal StepTranslator.StepEntity ResolvedEntity;
    List<int> referenceIds;
    int referenceId = -1;
    internal StepMultiReferenceEntity(StepAttributeReader reader, System.Collections.Hashtable stepListHTable) : base(reader.gff, reader.gfe, string.Empty, stepListHTable)
    {
        referenceIds = new List<int>();
        reader.gfl(0, ref referenceIds);
        referenceId = reader.gfm(1, 0);
        // Because lookup runs during construction, only entities already in the table are found.
        ResolveReferences();
    }

    internal override void ResolveReferences()
    {
        StepTranslator.StepEntity ent = FindEntity(referenceId, this.stepListHTable);
        if (ent != null)
            ResolvedEntity = ent;

        // A new list on each call keeps repeated calls from adding duplicates; ids that are not
        // found are skipped.
        ResolvedEntities = new List<StepTranslator.StepEntity>();
        foreach (int item in referenceIds)
        {
            ent = FindEntity(item, this.stepListHTable);
            if (ent != null)
                ResolvedEntities.Add(ent);
        }

    }

}
