// Stand-in for namespaces of the kernel's .NET libraries and native headers that 033 imports with
// `using` but whose types it does not name (or names through another import); the libraries are not here.
namespace MeldeRix.SimulationSettings { }
namespace MeldeRix.OpenGl { }
namespace MeldeRix.Numerics { }
namespace MeldeRix.WrappingClasses.Types { }
namespace MeldeRix.XmlLoaderSimWriter { }
namespace MeldeRix.SimulationStream { }
namespace MeldeRix.RenderControlController.OpenGL { }
namespace MeldeRix.Meshing { }
namespace MeldeRix.Mesh3d { }
namespace MeldeRix.Diagnostics { }
namespace MeldeRix.AbstractSimulations { }
namespace mwManagedUtil { }
namespace mwEntities { }
namespace WelrivikGeo { }
namespace NC { }
namespace MIMI { }
namespace CADKernelReader { }
