 /// <summary>
 /// Stores one reference id at construction and resolves nothing until ResolveReferences is called.
 /// That call looks the id up in the shared hashtable and tests the result against
 /// StepCandidateOne, Two and Three in that order. It stores the result in the first matching field
 /// and resolves that entity's own references. A missing or unmatched entity leaves every field
 /// unchanged.
 /// </summary>
 sealed class StepSelectEntity : StepTranslator.StepEntity
{
    internal StepCandidateOne FirstMatch;
    internal StepCandidateTwo SecondMatch;
    internal StepCandidateThree ThirdMatch;
    int referenceId = -1;
    internal StepSelectEntity(StepAttributeReader reader, System.Collections.Hashtable stepListHTable) : base(reader.gff, reader.gfe, string.Empty, stepListHTable)
    {
        referenceId = reader.gfm(0, 0);
    }

    internal override void ResolveReferences()
    {
        StepTranslator.StepEntity ent = FindEntity(referenceId, this.stepListHTable);
        StepCandidateOne firstCandidate = ent as StepCandidateOne;
        StepCandidateTwo secondCandidate = ent as StepCandidateTwo;
        StepCandidateThree thirdCandidate = ent as StepCandidateThree;
        if (firstCandidate != null)
        {
            FirstMatch = firstCandidate;
            FirstMatch.ResolveReferences();
        }
        else if (secondCandidate != null)
        {
            SecondMatch = secondCandidate;
            SecondMatch.ResolveReferences();
        }
        else if (thirdCandidate != null)
        {
            ThirdMatch = thirdCandidate;
            ThirdMatch.ResolveReferences();
        }

    }

}
