/*
 * Base for the Mastercam profile loaders: keeps the injected services and the host callback, and
 * moves profile segments between the host's buffer and assembly item view models. Retrieval reads
 * the segment count, fetches each index, then clears the buffer; sending clears the buffer first,
 * then transmits each segment. Retrieved segments are chained and ordered, written into the item,
 * and then quadrant-checked. It also builds the file dialog, whose filters depend on whether a
 * host is connected, and selects layers, falling back to a fresh empty layer. With
 * ApplicationCallback null, the callback helpers skip the host and return empty results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Interop;
using QualeRa.Infrastructure.Services.FileSystem;
using QualeRa.ImportExport;
using QualeRa.Infrastructure;
using QualeRa.Infrastructure.Services;
using ToolManager.Database.ToolDatabase;
using ToolManager.Database.ViewModels;
using ToolManager.Shared.Models;
using ToolManager.Shared.Services;
using ToolManager.ToolWizard.ImportExport;
using ToolManager.Database.ValidityChecking;
using System.IO;
using ToolManager.Database.ProfileUtilities;

namespace ToolManager.Interop.Services
{
	internal class MastercamProfileLoaderBase
	{
		#region Constructors

		public MastercamProfileLoaderBase(IMessageBoxService messageBoxService, IProfileValidator validator,
			IFileSystemBrowser fileSystemBrowser, ISelectMastercamLayerService selectMastercamLayerService,
			IProfileModifier profileModifier, IProfileBuilder profileBuilder, IProfileToolFitter profileFitter, IMastercamCallback mastercamCallback)
		{
			this.ApplicationCallback = mastercamCallback;
			this.ProfileValidator = validator;
			this.MessageBoxService = messageBoxService;
			this.FileSystemBrowser = fileSystemBrowser;
			this.SelectMastercamLayerService = selectMastercamLayerService;
			this.ProfileModifier = profileModifier;
			this.ProfileBuilder = profileBuilder;
			this.ProfileFitter = profileFitter;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// A null value means no host; every helper here checks for it before calling into the
		/// callback.
		/// </summary>
		public IMastercamCallback ApplicationCallback { get; set; }

		/// <summary>
		/// Mutually exclusive with IsMcfswAvailable; both are false without a callback.
		/// </summary>
		public bool IsMastercamAvailable => ApplicationCallback != null && !ApplicationCallback.IsMcfSwAvailable;

		public bool IsMcfswAvailable => ApplicationCallback != null && ApplicationCallback.IsMcfSwAvailable;

		#endregion

		#region Properties

		protected IMessageBoxService MessageBoxService { get; set; }

		protected IProfileValidator ProfileValidator { get; private set; }

		protected IProfileModifier ProfileModifier { get; private set; }

		protected IFileSystemBrowser FileSystemBrowser { get; private set; }

		protected ISelectMastercamLayerService SelectMastercamLayerService { get; private set; }

		protected IProfileBuilder ProfileBuilder { get; private set; }

		protected IProfileToolFitter ProfileFitter { get; private set; }

		#endregion

		#region Helper Methods

		/// <summary>
		/// Throws BadProfile for a null or empty profile or a failed quadrant check; the item's
		/// segments are replaced before that check, so they stay replaced when it throws.
		/// </summary>
		protected void StoreProfileInItem(TlAssemblyItemViewModel item, IEnumerable<TlProfileData> profile)
		{
			if (profile == null)
				throw new InvalidToolException(InvalidToolCode.BadProfile);

			// Materialised once so the chained result is not re-enumerated for ReplaceSegments,
			// Any and ToArray.
			var modifiedProfile = ProfileModifier.ChainAndOrderProfile(profile).ToList();

			item.ReplaceSegments(modifiedProfile);

			if (!modifiedProfile.Any() || !ProfileValidator.ValidateQuadrant(modifiedProfile.ToArray()))
			{
				throw new InvalidToolException(InvalidToolCode.BadProfile);
			}
		}

		/// <summary>
		/// Reads the whole file into memory; with no path from the host the item is left untouched.
		/// </summary>
		protected void StoreModelDataInItem(TlAssemblyItemViewModel item)
		{
			// read model data from file
			var filePath = RetrieveTransmitPathThroughCallback();

			if (String.IsNullOrEmpty(filePath)) return;

			var fileData = File.ReadAllBytes(filePath);

			var graphicsFile = new TlGraphicsFile
			{
				FileData = fileData,
				FileDataSize = fileData.Length,
				FileFormat = 5
			};

			item.Entity.TlGraphicsFile = graphicsFile;
			item.Entity.ModelFileID = graphicsFile.ID;
		}

		/// <summary>
		/// Returns an empty string when the dialog is cancelled; for customFilename "parts\\h.dxf"
		/// the dialog opens in "parts" with "h.dxf" preselected.
		/// </summary>
		protected string SelectFilepath(string customFilename)
		{
			var filePath = String.Empty;

			var dxfFormat = new DXFFileFormat();

			// Only the first extension of the DXF format is used for its filter.
			var dxfFilter = new FileFilter(dxfFormat.Name, new[] { dxfFormat.Extensions[0] });

			var options = new BrowseFileOpenOptions
			{
				AllowMultiple = false,
				InitialDirectory =
					String.IsNullOrWhiteSpace(customFilename) ? null : Path.GetDirectoryName(customFilename),
				InitialFilename = String.IsNullOrWhiteSpace(customFilename) ? null : Path.GetFileName(customFilename)
			};

			options.Filters.Add(dxfFilter);

			// STEP and Mastercam filters are offered only with a host, and the Sldprt filter only
			// when IsMcfswAvailable is true.
			if (ApplicationCallback != null)
			{
				var stepFormat = new StepFileFormat();
				var stepFilter = new FileFilter(stepFormat.Name, stepFormat.Extensions);
				options.Filters.Add(stepFilter);
			}

			if (ApplicationCallback != null)
			{
				var clFormat = new MastercamFileFormat();
				var clFilter = new FileFilter(clFormat.Name, clFormat.Extensions);
				options.Filters.Add(clFilter);
			}

			if (ApplicationCallback != null && IsMcfswAvailable)
			{
				var sldFormat = new SldprtFileFormat();
				var slFilterDxf = new FileFilter(sldFormat.Name, sldFormat.Extensions);
				options.Filters.Add(slFilterDxf);
			}

			var pickedFile = FileSystemBrowser.BrowseFileOpen(options);

			// Did the user cancel?
			if (pickedFile != null)
			{
				// AllowMultiple is false, so the first entry is the single chosen file.
				filePath = pickedFile.Files[0];
			}
			return filePath;
		}

		/// <summary>
		/// Without a host neither delegate is called and a new TLayer is returned; a null selection
		/// also becomes a new TLayer, so callers never receive null.
		/// </summary>
		protected TLayer SelectLayer<TLayer>(
		  Func<IEnumerable<TLayer>> retrieveLayers,
		  Func<IEnumerable<TLayer>, bool, TLayer> selectLayer
			  , bool forExport)
			  where TLayer : class, new()
		{
			if (ApplicationCallback == null)
			{
				return new TLayer();
			}

			var levels = retrieveLayers();

			var level = selectLayer(levels, forExport) ?? new TLayer();
			return level;
		}

		protected IEnumerable<TlProfileData> RetrieveProfileThroughCallback()
		{
			var profile = new List<TlProfileData>();

			if (ApplicationCallback != null)
			{
				// A count of zero yields an empty list, which StoreProfileInItem then rejects as
				// BadProfile.
				var cnt = ApplicationCallback.RetrieveProfileSegmentCount();

				// Now retrieve the profile from the app

				for (var i = 0; i < cnt; i++)
				{
					var seg = ApplicationCallback.RetrieveProfileSegment(i);

					if (seg != null)
						profile.Add(seg);
				}

				// Clearing after the reads leaves the buffer empty for the next exchange with the
				// host.
				ApplicationCallback.ClearProfileSegmentBuffer();
			}

			return profile;
		}

		protected void SendProfileThroughCallback(IEnumerable<TlProfileData> profile)
		{
			if (ApplicationCallback != null)
			{
				// Clearing first ensures the host holds only these segments, in enumeration order.
				ApplicationCallback.ClearProfileSegmentBuffer();

				foreach (var seg in profile)
				{
					ApplicationCallback.TransmitProfileSegment(seg);
				}
			}
		}

		protected string RetrieveTransmitPathThroughCallback()
		{
			// Without a host the empty string tells StoreModelDataInItem to skip reading model
			// data.
			var transmitPath = string.Empty;
			if (ApplicationCallback != null)
			{
				transmitPath = ApplicationCallback.RetrieveTransmitFilePath();
			}

			return transmitPath;
		}

		#endregion

	}
}
