/*
 * Wraps Active Directory lookups and the object picker dialog, turning directory results into
 * LoginModuleApi entity ids and sources. GetExtendedEntityInfo finds an entry by SID through
 * ADUtils and flattens its properties into a dictionary. SelectEntities shows the picker and
 * builds an ExternalEntityId from each chosen object's fetched SID and distinguished name. The
 * domain helpers locate a domain controller with forced rediscovery and time the lookup for
 * tracing. GetCurrentUserDomain and GetUserDomain rethrow failures, while the delegate from
 * CreateGetDomainControllerFunc returns null.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.Security.Principal;
using System.Linq;
using AlviZo;
using LoginModuleApi;
using System.Diagnostics;
using System.DirectoryServices.ActiveDirectory;

namespace CDllExports
{
	public static class ZendeNiaApi
	{
		/// <summary>
		/// Each entry is keyed by property name and holds PropertyValueCollection.Value, which is
		/// null for no values, the value itself for one, and an object array for several.
		/// </summary>
		private static Dictionary<string, object> Convert(DirectoryEntry entry)
		{
			var result = new Dictionary<string, object>(entry.Properties.Count);
			foreach (PropertyValueCollection pair in entry.Properties)
			{
				result.Add(pair.PropertyName, pair.Value);
			}
			return result;
		}

		/// <summary>
		/// dcOverride is passed straight to ADUtils; on a failed lookup output is null, so callers
		/// must check the returned code before using it.
		/// </summary>
		public static ZendeNiaErrors GetExtendedEntityInfo(string id, string dcOverride, out Dictionary<string, object> output)
		{
			DirectoryEntry entry;
			if (ADUtils.GetADEntryBySid(id, out entry, dcOverride))
			{
				output = Convert(entry);
				return ZendeNiaErrors.NoError;
			}

			output = null;
			return ZendeNiaErrors.CouldNotFetchADObjects;
		}

		/// <summary>
		/// Each overload keeps only the string form of the id; the third drops the source and keeps
		/// just the Id of each ExternalEntityId.
		/// </summary>
		public static ICollection<LoginModuleApi.ExtEntityId> ExtractGroups(IdentityReferenceCollection references)
		{
			return (from ir in references.Cast<IdentityReference>() 
					select new LoginModuleApi.ExtEntityId(ir.Value)).ToList();
		}

		public static ICollection<LoginModuleApi.ExtEntityId> ExtractGroups(ICollection<SecurityIdentifier> identifiers)
		{
			return (from id in identifiers
					select new LoginModuleApi.ExtEntityId(id.Value)).ToList();
		}

		public static ICollection<LoginModuleApi.ExtEntityId> ExtractGroups(ICollection<LoginModuleApi.ExternalEntityId> groups)
		{
			return (from id in groups
					select id.Id).ToList();
		}

		public static System.Collections.Generic.ICollection<LoginModuleApi.ExternalEntityId> SelectEntities(
			long hParent, 
			bool includeUsers,
			bool includeGroups)
		{
			// Starts from None, so with both flags false the picker is offered no object types at
			// all.
			var type = Tulpep.ActiveDirectoryObjectPicker.ObjectTypes.None;

			if (includeUsers)
			{
				type |= Tulpep.ActiveDirectoryObjectPicker.ObjectTypes.Users;
			}

			if (includeGroups)
			{
				type |= Tulpep.ActiveDirectoryObjectPicker.ObjectTypes.Groups;
			}

			Tulpep.ActiveDirectoryObjectPicker.DirectoryObjectPickerDialog picker = new Tulpep.ActiveDirectoryObjectPicker.DirectoryObjectPickerDialog();
			picker.AllowedObjectTypes = type;
			picker.DefaultObjectTypes = type;
			picker.AllowedLocations = Tulpep.ActiveDirectoryObjectPicker.Locations.JoinedDomain |
										Tulpep.ActiveDirectoryObjectPicker.Locations.EnterpriseDomain |
										Tulpep.ActiveDirectoryObjectPicker.Locations.GlobalCatalog |
										Tulpep.ActiveDirectoryObjectPicker.Locations.ExternalDomain;
			picker.DefaultLocations = Tulpep.ActiveDirectoryObjectPicker.Locations.JoinedDomain;
			picker.MultiSelect = true;
			picker.TargetComputer = String.Empty;
			picker.SkipDomainControllerCheck = true;
			picker.ShowAdvancedView = true;
			// The loop below reads fetched attribute 0 as the SID and attribute 1 as the
			// distinguished name, so these two Adds must keep this order.
			picker.AttributesToFetch.Add("objectSid");
			picker.AttributesToFetch.Add("distinguishedName");
			HWndWrapper parent = new HWndWrapper(hParent);

			if (picker.ShowDialog(parent) == System.Windows.Forms.DialogResult.OK)
			{
				var selectedObjects = picker.SelectedObjects;
				if (selectedObjects == null)
					return new List<LoginModuleApi.ExternalEntityId>();

				List<LoginModuleApi.ExternalEntityId> result = new List<LoginModuleApi.ExternalEntityId>();
				for (int i = 0; i < selectedObjects.Length; i++)
				{
					// Objects without fetched attributes, or whose SID is not a byte array, are
					// skipped silently, so the result can be shorter than the selection.
					if (selectedObjects[i].FetchedAttributes.Length >= 1)
					{
						var objectSid = selectedObjects[i].FetchedAttributes[0] as byte[];
						if (objectSid != null)
						{
							// The binary SID is read from offset 0, and sid.Value gives its string
							// form, which becomes the entity id.
							SecurityIdentifier sid = new SecurityIdentifier(objectSid, 0);
							var distinguishedName = selectedObjects[i].FetchedAttributes[1] as string;
							result.Add(new LoginModuleApi.ExternalEntityId(new LoginModuleApi.ExtEntityId(sid.Value), LoginModuleApi.ExternalSource.FromDistinguishedName(distinguishedName)));
						}
					}
				}
				return result;
			}
			else
			{
				// Cancelling returns an empty list rather than null, as does a null selection
				// above.
				return new List<LoginModuleApi.ExternalEntityId>();
			}
		}

		public static LoginModuleApi.ExternalSource GetCurrentUserDomain(
				out string domainController,
				TraceSource traceSource = null,
				int msg = 0)
		{
			try
			{
				var timer = new Stopwatch();
				timer.Start();
				// The stopwatch spans both the domain lookup and the controller search, so the
				// traced time covers both calls.
				using (var domain = System.DirectoryServices.ActiveDirectory.Domain.GetCurrentDomain())
				{
					// ForceRediscovery makes the locator find a controller afresh instead of
					// reusing a cached one.
					using (var dc = domain.FindDomainController(LocatorOptions.ForceRediscovery))
					{
						timer.Stop();
						if (traceSource != null)
						{
							traceSource.TraceEvent(TraceEventType.Information, msg, "Current user domain controller {0} resolved in {1}ms.", dc.Name, timer.ElapsedMilliseconds);
						}
						// domainController is set only on success; on any exception the method
						// logs and rethrows, so the out value is never seen.
						domainController = dc.Name;
					}
					return new LoginModuleApi.ExternalSource(domain.Name);
				}
			}
			catch (Exception e)
			{
				if (traceSource != null)
				{
					traceSource.TraceEvent(TraceEventType.Error, msg, "Current user domain's controller cannot be resolved:\n{0}", e.BuildMessage(true));
				}
				throw;
			}
		}

		public static LoginModuleApi.ExternalSource GetUserDomain(
				ref string user, 
				out string domainController,
				TraceSource traceSource = null,
				int msg = 0)
		{
			string domainName;

			// user is rewritten through ref to the bare name, and the domain part, if any, comes
			// back in domainName.
			user = ADUtils.ExtractPureUserName(user, out domainName);

			// With no domain in the name, the controller comes from ADUtils.DC without discovery
			// or timing, and the current domain is returned.
			if (string.IsNullOrEmpty(domainName))
			{
				domainController = ADUtils.DC;
				using (var domain = System.DirectoryServices.ActiveDirectory.Domain.GetCurrentDomain())
				{
					return new LoginModuleApi.ExternalSource(domain.Name);
				}
			}

			try
			{
				var timer = new Stopwatch();
				timer.Start();
				using (var domain = System.DirectoryServices.ActiveDirectory.Domain.GetDomain(new DirectoryContext(DirectoryContextType.Domain, domainName)))
				{
					using (var dc = domain.FindDomainController(LocatorOptions.ForceRediscovery))
					{
						timer.Stop();
						if (traceSource != null)
						{
							traceSource.TraceEvent(TraceEventType.Information, msg, "{0} domain controller {1} resolved in {2}ms.", domainName, dc.Name, timer.ElapsedMilliseconds);
						}
						domainController = dc.Name;
					}
					return new LoginModuleApi.ExternalSource(domain.Name);
				}
			}
			catch (Exception e)
			{
				if (traceSource != null)
				{
					traceSource.TraceEvent(TraceEventType.Error, msg, "{0} domain's controller cannot be resolved:\n{1}", domainName, e.BuildMessage(true));
				}
				throw;
			}
		}

		/// <summary>
		/// traceSource is used without a null check here, so it must be supplied; the delegate
		/// returns null instead of throwing when a domain cannot be resolved.
		/// </summary>
		public static Func<string, string> CreateGetDomainControllerFunc(TraceSource traceSource, int msg)
		{
			return (domainName) => 
			{
				try
				{
					var timer = new Stopwatch();
					timer.Start();
					using (var domain = System.DirectoryServices.ActiveDirectory.Domain.GetDomain(new DirectoryContext(DirectoryContextType.Domain, domainName)))
					{
						using (var dc = domain.FindDomainController(LocatorOptions.ForceRediscovery))
						{
							timer.Stop();
							traceSource.TraceEvent(TraceEventType.Information, msg, "{0} domain controller {1} resolved in {2}ms.", domainName, dc.Name, timer.ElapsedMilliseconds);
							return dc.Name;
						}
					}
				}
				catch (Exception e)
				{
					traceSource.TraceEvent(TraceEventType.Error, msg, "{0} domain's controller cannot be resolved:\n{1}", domainName, e.BuildMessage(true));
					return null;	
				}
			};
		}
	}
}
