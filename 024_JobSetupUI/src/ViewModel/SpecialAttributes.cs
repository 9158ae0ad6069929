/*
 * Holds one shared attribute-name string used within the assembly.
 */
namespace JobSetupUI.ViewModel
{
    static class SpecialAttributes
    {
        internal static readonly string MW_ParentGroup = "MW::ParentGroup";
    }
}
