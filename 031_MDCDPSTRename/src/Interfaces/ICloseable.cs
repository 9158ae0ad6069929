using System;

namespace MD_CD_PST_Rename.Interfaces
{
    /// <summary>A view model that can close its window; the view hooks its Close here.</summary>
    public interface ICloseable
    {
        Action Close { get; set; }
    }
}
