/*
 * Installs, with reference counting, an assembly resolver that loads missing dependencies from
 * this assembly's directory. It also provides helpers for natively hosted WPF code: storing unit
 * and tolerance settings in application resources, finding an element's parent, reading an action
 * from a raw pointer and intercepting two window messages.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;

internal static partial class Module1
{
    internal static unsafe void OnValidationErrorChanged(IModelObserver* c, void* model, char* propertyName, char* validationError)
    {
    }

    internal static unsafe CollectionChangedAction GetAction(CollectionChangedEventArgs* c)
    {
        // Reads the first field of the struct, so the action value must sit at offset zero.
        return *(CollectionChangedAction*)c;
    }

    internal static Assembly OnResolveAssembly(object sender, ResolveEventArgs args)
    {
        string directoryName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        string text = Path.Combine(directoryName, new AssemblyName(args.Name).Name);
        text += ".dll";
        if (File.Exists(text))
        {
            return Assembly.LoadFrom(text);
        }

        return null;
    }

    internal static void Initialize()
    {
        // Nested calls only raise the count, so the handler is attached once; Uninitialize calls
        // must match Initialize calls.
        if (bbi == 0)
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            ResolveEventHandler handler = OnResolveAssembly;
            currentDomain.AssemblyResolve += handler;
        }
        bbi++;
    }

    internal static void Uninitialize()
    {
        bbi--;
        // A fresh delegate still detaches the earlier one, because delegate equality compares the
        // target and the method.
        if (bbi == 0)
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            ResolveEventHandler handler = OnResolveAssembly;
            currentDomain.AssemblyResolve -= handler;
        }
    }

    internal static void SetupMastercamConfiguration([MarshalAs(UnmanagedType.U1)] bool isMetric, double systemTolerance)
    {
        Application current = Application.Current;
        // With no running WPF Application, both settings are dropped.
        if (current != null)
        {
            current.Resources["SystemTolerance_Value"] = systemTolerance;
            current.Resources["MastercamConfiguration_IsMetric"] = isMetric;
        }
    }

    internal static unsafe DependencyObject GetParentObject(ManagedUI.Interop.le* c, DependencyObject obj)
    {
        if (obj == null)
        {
            return null;
        }

        // VisualTreeHelper.GetParent throws for content elements, so their content parent or
        // logical parent is used instead.
        if (obj is ContentElement element)
        {
            DependencyObject parent = ContentOperations.GetParent(element);
            if (parent != null)
            {
                return parent;
            }

            return (element as FrameworkContentElement)?.Parent;
        }

        return VisualTreeHelper.GetParent(obj);
    }

    internal static nint HandleWindowMessage(nint hwnd, int msg, nint wparam, nint lparam, ref bool handled)
    {
        // Setting handled stops the host from processing the message further.
        if (msg == 135)
        {
            handled = true;
            return new IntPtr(135);
        }

        if (msg == 123)
        {
            handled = true;
            return IntPtr.Zero;
        }

        return IntPtr.Zero;
    }
}
