/*
 * Exposes a section's parent slice and copies the section's fits into a new list that the caller
 * owns.
 */
using System;
using System.Collections.Generic;
namespace MeldeRix
{
    public partial class TPSection : TPAttributes
    {
        private TPSlice parentSlice;

        [Obsolete("Deprecated since Release 2017.08.")]
        public TPSlice ParentSlice
        {
            get
            {
                return parentSlice;
            }
            set
            {
                parentSlice = value;
            }
        }

        public List<TPSectionFit> GetSectionFits()
        {
            // The count only sets the list's starting capacity; the list ends up holding exactly
            // what SectionFits yields.
            var fits = new List<TPSectionFit>((int)GetSectionsFitCount());
            foreach (TPSectionFit fit in SectionFits)
            {
                fits.Add(fit);
            }
            // Keeps this section reachable until the enumeration of SectionFits has finished.
            GC.KeepAlive(this);
            return fits;
        }
    }
}
