// Stand-in for WPF's System.Windows.Application (PresentationFramework): the one application of the
// AppDomain, bound to the dispatcher of the thread that creates it, with its resources.
using System.Linq;
using System.Windows.Markup;

namespace System.Windows
{
	public class Application : Threading.DispatcherObject
	{
		private ResourceDictionary resources;

		public Application()
		{
			lock (typeof(Application))
			{
				if (Current != null)
				{
					throw new InvalidOperationException("Cannot create more than one System.Windows.Application instance in the same AppDomain.");
				}

				Current = this;
			}
		}

		public static Application Current { get; private set; }

		public ShutdownMode ShutdownMode { get; set; }

		public Window MainWindow { get; set; }

		public ResourceDictionary Resources
		{
			get => resources ?? (resources = new ResourceDictionary());
			set => resources = value;
		}

		// The stand-in reads no compiled XAML: it gives each named element that the component's generated
		// Connect method stores (castclass T; stfld field) a new element of the field's type, so the code-behind
		// finds its named elements; their content and the markup's property values and events are not set.
		public static void LoadComponent(object component, Uri resourceLocator)
		{
			var type = component.GetType();
			var connect = type.GetInterfaceMap(typeof(IComponentConnector)).TargetMethods
				.First(m => m.Name.EndsWith(nameof(IComponentConnector.Connect)));
			var il = connect.GetMethodBody().GetILAsByteArray();
			for (var i = 5; i + 4 < il.Length; i++)
			{
				if (il[i] == 0x7D && il[i - 5] == 0x74)
				{
					var field = type.Module.ResolveField(BitConverter.ToInt32(il, i + 1));
					field.SetValue(component, Activator.CreateInstance(field.FieldType, true));
				}
			}
		}
	}

	public enum ShutdownMode
	{
		OnLastWindowClose = 0,
		OnMainWindowClose = 1,
		OnExplicitShutdown = 2,
	}

	public class ResourceDictionary
	{
		private readonly Collections.Hashtable entries = new Collections.Hashtable();

		// Like WPF's: a key that is not there gives null.
		public object this[object key]
		{
			get => entries[key];
			set => entries[key] = value;
		}
	}
}
