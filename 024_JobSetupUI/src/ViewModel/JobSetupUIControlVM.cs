/*
 * Adds no state or behaviour beyond what BaseVM provides.
 */
namespace JobSetupUI.ViewModel
{
    class JobSetupUIControlVM : BaseVM
    {
        public JobSetupUIControlVM()
        {
        }
    }
}
