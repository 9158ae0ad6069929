using System;
using System.Collections;
using System.Collections.Generic;
using MeldeRix.detail;

namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of TPSection: the build takes it from ToolPathCalculator.cs
    public partial class TPSection : TPAttributes
    {
        /// <summary>
        /// Obsolete with false makes any use a compiler warning, not an error, so older callers
        /// still build.
        /// </summary>
        [Obsolete("Deprecated since Release 2017.08.", false)]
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

        #region Helper methods

        /// <summary>
        /// The count only sets the starting capacity; the list holds whatever SectionFits yields.
        /// </summary>
        public List<TPSectionFit> GetSectionFits()
        {
            // create the list in the given capacity
            var list = new System.Collections.Generic.List<TPSectionFit>((int)GetSectionsFitCount());
            // populate the list
            foreach (var item in SectionFits)
            {
                list.Add(item);
            }
            // return the list
            return list;
        }

        #endregion
        private TPSlice parentSlice;
    }
#endif

    [Obsolete("Deprecated since Release 2017.08.", false)]
    public partial class CNCMoveCollection : IEnumerable<CNCMove>
    {
        /// <summary>
        /// The non-generic IEnumerable path goes through this virtual method, so an override
        /// changes both.
        /// </summary>
        public virtual IEnumerator GetEnumerator2()
        {
            return GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator2();
        }
        /// <summary>
        /// Internal, so only this assembly creates a collection, each tied to one section fit.
        /// </summary>
        internal CNCMoveCollection(TPSectionFit sectionFit)
        {
            this.sectionFit = sectionFit;
        }
        private TPSectionFit sectionFit;
    }
}
