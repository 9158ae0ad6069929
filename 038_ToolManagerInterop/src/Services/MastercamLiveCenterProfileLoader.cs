/*
 * Loads a custom holder profile for a lathe live-center holder from a file the user picks, either
 * through the host application's callback or through the program's own file dialog. DXF files go
 * to the profile builder, which converts them with a DLL found beside the running executable.
 * Other formats are read by the host into its segment buffer, then pulled back through the base
 * class together with the model file. Every successful path chains, orders and quadrant-checks the
 * segments before the chosen path is recorded on the holder.
 */
using Prism.Events;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Interop;
using QualeRa.Infrastructure;
using QualeRa.Infrastructure.Services;
using QualeRa.Infrastructure.Services.FileSystem;
using ToolManager.Database.ProfileUtilities;
using ToolManager.Database.ToolDatabase;
using ToolManager.Database.ValidityChecking;
using ToolManager.Database.ViewModels;
using ToolManager.Shared.Models;
using ToolManager.Shared.Services;

namespace ToolManager.Interop.Services
{
	internal class MastercamLiveCenterProfileLoader : MastercamProfileLoaderBase, IMastercamLiveCenterProfileLoader, IMastercamProfileLoader
	{
		#region Constructors

		public MastercamLiveCenterProfileLoader(IMessageBoxService messageBoxService, IProfileValidator validator, IProfileModifier profileModifier, IFileSystemBrowser fileSystemBrowser, ISelectMastercamLayerService selectMastercamLayerService, IProfileBuilder profileBuilder, IProfileToolFitter profileFitter, IMastercamCallback mastercamCallback) : base(messageBoxService, validator, fileSystemBrowser, selectMastercamLayerService, profileModifier, profileBuilder, profileFitter, mastercamCallback)
		{
		}

		#endregion

		#region IMastercamProfileLoader Members

		/// <summary>
		/// Returns false when no usable file is chosen, throws InvalidToolException when the host
		/// reports an error code or the profile fails validation, and returns true after the
		/// holder's segments and GeometryFile are updated.
		/// </summary>
		public bool LoadCustomProfileFromFileIntoLiveCenter(TlHolderLatheLiveCenterViewModel holder)
		{
			string path;

			// Stays true on the dialog branch, which runs only when ApplicationCallback is null
			// and SelectFilepath then offers only the DXF filter.
			var fileIsDxf = true;

			// The two properties together are true exactly when ApplicationCallback is non-null,
			// so the else branch means there is no host.
			if (IsMastercamAvailable || IsMcfswAvailable)
			{
				// The host's file prompt is parented to the shell window found here.
				var ownerHandle = new WindowInteropHelper(ShellHelper.FindSuitableOwner()).Handle;

				path = this.ApplicationCallback.RetrieveCustomProfileFile(holder.GeometryFile, ownerHandle);

				// An empty string from the host means the prompt was cancelled.
				if (path == string.Empty || !File.Exists(path))
				{
					return false;
				}

				var ext = Path.GetExtension(path);

				if (ext == null)
				{
					return false;
				}

				// Case is ignored, so "holder.DXF" takes the DXF route while "holder.step" goes to
				// the host.
				fileIsDxf = String.Compare(ext, ".dxf", StringComparison.OrdinalIgnoreCase) == 0;

				if (!fileIsDxf)
				{
					// The host loads the file into its segment buffer; a positive result is an
					// error code cast to InvalidToolCode, and zero or below continues.
					var result = ApplicationCallback.RetrieveCustomProfileFromFile(path);

					if (result > 0)
						throw new InvalidToolException((InvalidToolCode)result);

					// Must follow the host read, because StoreProfile drains the buffer that call
					// filled.
					StoreProfile(holder);
				}
			}
			else
			{
				path = SelectFilepath(holder.GeometryFile);

				if (path == string.Empty || !File.Exists(path))
				{
					return false;
				}
			}

			if (fileIsDxf)
			{
				RetrieveProfileFromDxf(holder, path);
			}

			// Reached only when no exception was thrown, so a rejected file leaves GeometryFile
			// unchanged.
			holder.GeometryFile = path;

			return true;
		}

		#endregion

		#region Helper Methods

		private void RetrieveProfileFromDxf(TlAssemblyItemViewModel holder, string filePath)
		{
			// The last argument is 1 for a metric holder and 0 otherwise; the converter DLL is
			// expected in the directory of the current process's main module.
			var profile = this.ProfileBuilder.BuildCustomDxfHolderProfile(filePath,
				MastercamSettings.MastercamInstallationFolder,
				Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName) + "\\MCDXFToToolProfile.dll",
				(short)(holder.IsMetric ? 1 : 0));

			StoreProfileInItem(holder, profile);
		}

		private void StoreProfile(TlAssemblyItemViewModel holder)
		{
			var profile = RetrieveProfileThroughCallback();

			StoreProfileInItem(holder, profile);
			// Model data is read after the segments, using the transmit file path the host
			// supplies.
			StoreModelDataInItem(holder);

		}

		#region Dmt Export methods

		/// <summary>
		/// Asks for an import layer, validates it, has the host load that layer's profile, then
		/// drains and stores it; returns false only when validation rejects the layer.
		/// </summary>
		private bool SelectAndStoreProfileFromLayer<TSource>(
		  Func<IEnumerable<TSource>> retrieveSources,
		  Func<IEnumerable<TSource>, bool, TSource> selectSource,
		  Func<TSource, bool> validateDestination,
		  Func<TSource, int> retrieveProfileData, TlAssemblyItemViewModel assemblyItem)
		  where TSource : class, new()
		{
			var source = SelectLayer(retrieveSources, selectSource, false);

			if (!validateDestination(source))
			{
				return false;
			}

			var result = retrieveProfileData(source);

			if (result > 0)
				throw new InvalidToolException((InvalidToolCode)result);

			StoreProfile(assemblyItem);

			return true;
		}

		/// <summary>
		///   Exports the profile.
		/// </summary>
		/// <param name="retrieveDestinations">The retrieve destinations.</param>
		/// <param name="selectDestination">The select destination.</param>
		/// <param name="exportToDestination">The export to destination.</param>
		/// <param name="assemblyItem">The custom profile.</param>
		/// <returns>True if export was successful, false otherwise.</returns>
		private bool ExportProfileToLayer<TDestination>(
		  Func<IEnumerable<TDestination>> retrieveDestinations,
		  Func<IEnumerable<TDestination>, bool, TDestination> selectDestination,
		  Func<TDestination, bool> validateDestination,
		  Func<TDestination, bool> exportToDestination, TlAssemblyItemViewModel assemblyItem)
			where TDestination : class, new()
		{
			var profile = assemblyItem.Entity.TlProfileDatas.ToList();

			var destination = this.SelectLayer(
				retrieveDestinations,
			  selectDestination, true);


			if (!validateDestination(destination))
			{
				return true;
			}

			SendProfileThroughCallback(profile);

			return exportToDestination(destination);
		}

		#endregion

		#endregion
	}
}
