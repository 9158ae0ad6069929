/*
 * Lets the runtime load assemblies that are embedded as manifest resources in this assembly. When
 * a load fails, the AssemblyResolve handler maps the requested assembly's simple name to a
 * resource name, reads that resource into memory and loads it from the bytes. If no such resource
 * exists, it returns null and the normal failure stands.
 */
using System;
using System.IO;
using System.Reflection;
using MD_CD_PST_Rename.Interfaces;
using MD_CD_PST_Rename.Resources.Strings;

namespace MD_CD_PST_Rename
{
    public class ResolveReferencedAssemblies
    {

        public static void SetResolveAssemblyHook(string resPrefix, IMessageBoxService messageBoxService)
        {
            EnableDynamicLoadingOfDll(Assembly.GetExecutingAssembly(), resPrefix, messageBoxService);
        }

        private static void EnableDynamicLoadingOfDll(Assembly assemblyToLoadFrom, string embeddedResourcePrefix, IMessageBoxService messageBoxService)
        {
            
            // Each call adds another handler to the current AppDomain; nothing here removes it.
            AppDomain.CurrentDomain.AssemblyResolve += delegate (object sender, ResolveEventArgs args)
            {
                string resourceName = string.Empty;
                try
                {
                    //example embedded resource name: "Hook3_0For2017For2016With2017SystemDlls.Mastercam2017.DotNet.Control.dll"
                    resourceName = string.Format("{0}.{1}.dll", embeddedResourcePrefix, args.Name.Split(',')[0]);
                    // Only the simple name before the first comma is used. A request for "Foo.Bar,
                    // Culture=neutral" with prefix MD_CD_PST_Rename looks for
                    // "MD_CD_PST_Rename.Foo.Bar.dll".
                    using (Stream assemblyStreamStream = assemblyToLoadFrom.GetManifestResourceStream(resourceName))
                    {
                        //Load from embedded using information in properties
                        if (assemblyStreamStream != null)
                        {
                            using (var tempStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                            {
                                if (tempStream != null)
                                {
                                    var buffer = new byte[tempStream.Length];
                                    tempStream.Read(buffer, 0, buffer.Length);
                                    return Assembly.Load(buffer);
                                }
                            }
                        }
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    // The error is shown and then swallowed; returning null lets the runtime raise
                    // its usual load failure for the requested assembly.
                    messageBoxService.Show(string.Format(Strings.MsgErrorResolvingDll, resourceName, ex.Message), "LoadAssembly");
                    return null;
                }
            };
        }

    }
}
