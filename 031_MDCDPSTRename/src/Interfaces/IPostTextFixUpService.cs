namespace MD_CD_PST_Rename.Interfaces
{
    public interface IPostTextFixUpService
    {
        /// <summary>
        /// Points the post's text references of the given control type from the old control name
        /// to the new one; returns 0 when the post text could not be updated.
        /// </summary>
        int FixPostTextReference(string postFile, string postTypeName, string oldControlName, string newControlName);
    }
}
