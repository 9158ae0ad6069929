// Stand-in for Prism's Prism.Modularity.ModuleInfo (Prism is not served).
using System;

namespace Prism.Modularity
{
    public class ModuleInfo
    {
        public ModuleInfo()
        {
        }

        public ModuleInfo(string name, string type)
        {
            ModuleName = name;
            ModuleType = type;
        }

        public string ModuleName { get; set; }

        /// <summary>
        /// Assembly-qualified name of the module class.
        /// </summary>
        public string ModuleType { get; set; }
    }
}
