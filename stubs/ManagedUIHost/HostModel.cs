// Stands in for the host CAM application's model objects behind the ManagedUI dialogs: the native
// model blocks the view models point at, and the values the dialogs' editable cells read and write.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ManagedUIHost
{
	public sealed class HostModel : IDisposable
	{
		private readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();

		private readonly List<IntPtr> m_Blocks = new List<IntPtr>();

		/// <summary>Raised for every value the model receives.</summary>
		public event Action<string, object> ValueReceived;

		public T Get<T>(string name)
		{
			object value;
			return m_Values.TryGetValue(name, out value) ? (T)value : default(T);
		}

		public void Set<T>(string name, T value)
		{
			m_Values[name] = value;
			ValueReceived?.Invoke(name, value);
		}

		/// <summary>
		/// A zeroed native model object of the given type, freed with the host.
		/// </summary>
		public unsafe T* NewNativeModel<T>() where T : unmanaged
		{
			int size = Math.Max(sizeof(T), IntPtr.Size);
			IntPtr block = Marshal.AllocHGlobal(size);
			for (int i = 0; i < size; i++)
			{
				Marshal.WriteByte(block, i, 0);
			}
			m_Blocks.Add(block);
			return (T*)block;
		}

		public void Dispose()
		{
			foreach (IntPtr block in m_Blocks)
			{
				Marshal.FreeHGlobal(block);
			}
			m_Blocks.Clear();
		}
	}
}
