using System;

namespace MeldeRix.ToolpathParameters
{
    /// <summary>
    /// Aautomatic and Automatic share the value 0, so they compare equal, and converting 0 to a
    /// name may give either one. UserDefined is 1; stored numbers must keep these values.
    /// </summary>
    public enum LeadParamsArcDefinitionMode
    {
        /// <summary>
        /// This mode creates a lead with an automatic radius.
        /// </summary>
        [Obsolete("Deprecated since 2024.04.Please use Automatic instead")]
        Aautomatic = 0,
        
        /// <summary>
        /// This mode creates a lead with an automatic radius.
        /// </summary>
        [Obsolete("Deprecated since 2024.08 and will be removed in 2024.12.Please use LeadParamsDefinitionMode::Automatic instead")]
        Automatic = 0, 

        /// <summary>
        /// This mode creates a lead with a user defined radius.
        /// </summary>
        [Obsolete("Deprecated since 2024.08 and will be removed in 2024.12.Please use LeadParamsDefinitionMode::UserDefined instead")]
        UserDefined = 1
    };
}
