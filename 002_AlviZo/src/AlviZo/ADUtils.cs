using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices.ActiveDirectory;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace AlviZo
{
	public static class ADUtils
	{
		// lock for multithread singleton behaviour
		private static readonly object s_lock = new Object();
		private static ADObject s_currentUser = null;
		private static string _DC = "";

		public static string LastError { get; private set; }	// store last exception (if there was one)

		/// <summary>
		/// current Windows user (has tokenGroups attribute) singleton
		/// </summary>
		public static ADObject CurrentUser
		{
			get
			{
				// One lock guards both the user singleton and the DC cache. DC re-enters it from
				// inside this block, which is allowed because C# locks are reentrant on the same
				// thread.
				lock(s_lock)
				{
					if(s_currentUser == null)
					{
						using(var win = WindowsIdentity.GetCurrent())
						{
							// Binding by <SID=...> finds the user without knowing its
							// distinguished name. If DC is empty this still forms a path and the
							// failure lands in the catch below.
							var userStr = "LDAP://" + DC + "/<SID=" + win.User + ">";
							try
							{
								using(var de = new DirectoryEntry(userStr))
								{
									// TryCreate's result is ignored, so if the entry cannot be
									// turned into an ADObject, s_currentUser stays null and the
									// next call tries the directory again. Only an exception falls
									// back to the token-based object.
									ADObject.TryCreate(de, out s_currentUser);
								}
							}
							catch
							{
								// Fallback when the directory lookup throws: the object is built
								// from the local Windows token alone, so it lacks the tokenGroups
								// data the directory path would give.
								s_currentUser = ADObject.Create(WindowsIdentity.GetCurrent());
							}
						}
					}

					return s_currentUser;
				}
			}
		}

		/// <summary>
		/// current Windows user WITHOUT tokenGroups attribute (faster)
		/// </summary>
		public static ADObject CurrentUserFast
		{
			get
			{
				lock(s_lock)
				{
					// Shares s_currentUser with CurrentUser, so whichever property runs first
					// decides which kind of object both return for the rest of the process.
					if(s_currentUser == null)
					{
						using(var win = WindowsIdentity.GetCurrent())
						{
							s_currentUser = ADObject.Create(win);
						}
					}

					return s_currentUser;
				}
			}
		}

		/// <summary>
		/// gets the domain controller, stores it for later use, and returns it
		/// </summary>
		public static string DC
		{
			get
			{
				lock(s_lock)
				{
					// An empty cache means "not found yet", so a failed lookup is retried on every
					// access; each retry forces rediscovery and can be slow.
					if(String.IsNullOrEmpty(_DC))
						if(!GetDomainController(out _DC))
							_DC = String.Empty;

					return _DC;
				}
			}
		}

		/// <summary>
		/// C# equivalent of UtilLDAPCheckIfDN 
		/// </summary>
		/// <param name="distinguishedName">the value to check</param>
		/// <returns>true if the value looks like a distinguished name, otherwise false</returns>
		private static bool IsDistinguishedName(string distinguishedName)
		{
			// Accepts any run of CN= or OU= parts followed by one or more DC= parts, e.g.
			// "CN=Bob,OU=Staff,DC=corp,DC=local". A plain word such as "Bob" does not match.
			// Values with escaped commas inside a CN also fail, because [^,]+ stops at the first
			// comma.
			return Regex.IsMatch(distinguishedName, @"^((CN|OU)=[^,]+,)*(DC=[\w-]+,?)+$");
		}

		/// <summary>
		/// escapes the characters that have a special meaning in an LDAP filter value
		/// </summary>
		/// <param name="value">the value to escape</param>
		/// <returns>the escaped value</returns>
		private static string EscapeLdapFilterValue(string value)
		{
			if(value == null)
				return null;

			var sb = new StringBuilder();
			foreach(var c in value)
			{
				// Each special character becomes a backslash and its two hex digits, e.g. "a*(b"
				// becomes "a\2a\28b". The backslash must be escaped too, or an escaped value could
				// be read twice.
				switch(c)
				{
					case '\\':
						sb.Append(@"\5c");
						break;
					case '*':
						sb.Append(@"\2a");
						break;
					case '(':
						sb.Append(@"\28");
						break;
					case ')':
						sb.Append(@"\29");
						break;
					case '\0':
						sb.Append(@"\00");
						break;
					default:
						sb.Append(c);
						break;
				}
			}
			return sb.ToString();
		}

		public enum PropertyType
		{
			String,
			Date,
			Byte,
			Link,
			LinkList,
			List,
			Unknown,
			Null
		}


		// C# version of cLDAPProperty.FormatGet
		public static PropertyType GetPropertyType(object x)
		{
			if(x == null)
				return PropertyType.Null;

			if(x is string)
			{
				var str = x as string;
				if(IsDistinguishedName(str))
					return PropertyType.Link;

				return PropertyType.String;
			}


			if(x is byte[])
				return PropertyType.Byte;


			if(x is object[])
			{
				var objs = (x as object[]);
				// An empty array is reported as LinkList, not List.
				if(objs.Length == 0)
					return PropertyType.LinkList;

				// Only the first element is tested. A mixed array whose first item is a
				// distinguished name is reported as LinkList as a whole.
				var str = objs[0] as string;
				if(str != null)
				{
					if(IsDistinguishedName(str))
						return PropertyType.LinkList;
				}
				
				return PropertyType.List;
			}

			if(x is DateTime)
				return PropertyType.Date;
			
			return PropertyType.Unknown;
		}

		public static string GetPropertyAsString(object x)
		{
			if(x == null)
				return String.Empty;

			if(x is string)
			{
				var str = x as string;
				return str;
			}

			// Only the first element of a string array is returned, e.g. {"a","b"} gives "a".
			// Other types, including object[], give an empty string.
			if(x is string[])
			{
				var arr = x as string[];
				if(!arr.Any())
					return String.Empty;
				return arr.First();
			}
			return String.Empty;
		}

		public static string WrapGuid(this string id)
		{
			return "<GUID=" + id + ">";
		}

		public static string WrapSid(this string sid)
		{
			return "<SID=" + sid + ">";
		}

		/// <summary>
		/// returns true if domain controller could be found (is not empty), otherwise returns false
		/// </summary>
		/// <returns></returns>
		public static bool DCFound()
		{
			return (DC != "");
		}

		/// <summary>
		/// C# version of cUserAD.StripUserName 
		/// </summary>
		/// <param name="username">a full username possibly containing a domain</param>
		/// <param name="domain">if a domain was successfully stripped, domain is set to it</param>
		/// <returns>a username minus the domain (and domain part's chars)</returns>
		public static string ExtractPureUserName(string username, out string domain)
		{
			// UPN version
			var split = username.Split('@');
			if(split.Length == 2)
			{
				domain = split[1];
				return split[0];
			}


			// windows 2000 version
			split = username.Split('\\');
			// "CORP\\bob" gives "bob" with domain "CORP". The UPN form is tried first, so
			// "CORP\\bob@x" is split on '@'.
			if(split.Length == 2)
			{
				domain = split[0];
				return split[1];
			}

			domain = null;
			return username;
		}

		/// <summary>
		/// gets the domain controller for the current domain and puts it in the out variable
		/// </summary>
		/// <param name="DCName">where to put the domain controller's name</param>
		/// <returns>true on success, otherwise false (check LastError for reason)</returns>
		public static bool GetDomainController(out string DCName)
		{
			DCName = "";

			try
			{
				using(var d = Domain.GetComputerDomain())
				using(var dc = d.FindDomainController(LocatorOptions.ForceRediscovery))
				{
					DCName = dc.Name;
					return true;
				}
			}
			catch(Exception e)
			{
				LastError = e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Gets the distinguished name of the current user
		/// </summary>
		/// <param name="UserName">string that will be set to the Distinguished Name</param>
		/// <returns>true on success, otherwise false</returns>
		public static bool GetDistinguishedUserName(out string UserName)
		{
			UserName = null;
			try
			{
				UserName = UserPrincipal.Current.DistinguishedName;
			}
			catch
			{
				UserName = null;
			}
			return UserName != null;
		}
		/// <summary>
		/// find the object with the given name
		/// </summary>
		/// <param name="OutObject">where to put the found object</param>
		/// <param name="ObjectName">finds the ADObject by Object Name</param>
		/// <param name="DCOverride">optional specific domain controller to use</param>
		/// <returns>true on success, otherwise false</returns>
		public static bool GetObject(ref ADObject OutObject, string ObjectName, string DCOverride = "")
		{
			if(String.IsNullOrEmpty(DCOverride))
				DCOverride = DC;

			if(String.IsNullOrEmpty(DCOverride))
				return false;

			var deTemp = "LDAP://" + DCOverride + "/" + ObjectName;

			try
			{
				using(var de = new DirectoryEntry(deTemp))
				{
					return ADObject.TryCreate(de, out OutObject);
				}
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// match a non-canonical Windows username with a known LDAP object
		/// </summary>
		/// <param name="outObject">Output object</param>
		/// <param name="username">username ready to convert via NTAccount.Translate</param>
		/// <param name="DCOverride">optional specific domain controller to use</param>
		/// <returns>true on success, otherwise false</returns>
		public static bool GetObjectUsername(ref ADObject outObject, string username, string DCOverride = "")
		{
			try
			{
				var nfAccount = new NTAccount(username);

				var SID = (SecurityIdentifier)nfAccount.Translate(typeof(SecurityIdentifier));

				// True only when the name translated to a SID and the object could be bound.
				return GetObject(ref outObject, WrapSid(SID.ToString()), DCOverride);
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// gets the org unit the specified (or current) user resides in
		/// </summary>
		/// <param name="OUOut">where to store the found org unit</param>
		/// <param name="UserObject">optional specified user to use instead of using the current user</param>
		/// <param name="DCOverride">optional specific domain controller to use</param>
		/// <returns>true on success, otherwise false</returns>
		public static bool GetOUOfUser(ref ADObject OUOut, ADObject UserObject = null, string DCOverride = "")
		{
			if(String.IsNullOrEmpty(DCOverride))
				DCOverride = DC;

			if(String.IsNullOrEmpty(DCOverride))
				return false;

			if(UserObject == null)
				UserObject = CurrentUser;

			if(UserObject == null)
				return false;

			using(var de = new DirectoryEntry("LDAP://" + DCOverride + "/<SID=" + UserObject.SID + ">"))
			{
				if(!ADObject.TryCreate(de.Parent, out OUOut))
					return false;
				// de.Parent is the container directly above the user, which can be an OU or a
				// plain container. It is labelled OU either way.
				OUOut = OUOut.SetType(ADObject.ObjectType.OU);
			}
			return true;
		}

		/// <summary>
		/// perform a search on the domain controller and return a list of all Org Units in the domain
		/// </summary>
		/// <param name="OUs">list to populate with data</param>
		/// <param name="DCOverride">optional specific domain controller to use</param>
		/// <returns>true on success, otherwise false</returns>
		public static bool GetAllOUs(ref List<ADObject> OUs, string DCOverride = "")
		{
			return PerformSearch(ref OUs, "(&(objectClass=organizationalUnit))", DCOverride);
		}

		/// <summary>
		/// gets the SIDs of all groups the given user is a member of (tokenGroups attribute)
		/// </summary>
		/// <param name="userSid">SID of the user</param>
		/// <param name="DCOverride">optional specific domain controller to use</param>
		/// <returns>the group SIDs (empty if no domain controller was found)</returns>
		public static ICollection<SecurityIdentifier> GetUserGroups(string userSid, string DCOverride = null)
		{
			if(String.IsNullOrEmpty(DCOverride))
				DCOverride = DC;

			if(String.IsNullOrEmpty(DCOverride))
				return new List<SecurityIdentifier>();


			var result = new List<SecurityIdentifier>();


			var group = "LDAP://" + DCOverride + "/" + ADUtils.WrapSid(userSid);
			using(var DE = new DirectoryEntry(group))
			{
				// tokenGroups is a constructed attribute. It is only returned when requested by
				// name, so it is loaded explicitly before it is read.
				DE.RefreshCache(new[] { "tokenGroups" });
				for(var iRow = 0; iRow < DE.Properties["tokenGroups"].Count; iRow++)
				{
					// Each value is the binary form of a SID, read from offset 0. The list
					// includes nested groups resolved transitively.
					var SID = new SecurityIdentifier((byte[])DE.Properties["tokenGroups"][iRow], 0);
					result.Add(SID);
				}
			}

			return result;
		}

		/// <summary>
		/// get a list of all things the specified user is a member of
		/// </summary>
		/// <param name="UserGroups">where to put the list of groups</param>
		/// <param name="UserObject">USER OBJECT FOR THE USER TO GET GROUPS FOR</param>
		/// <param name="DCOverride">optional specific domain controller to use</param>
		/// <param name="fastMode">Don't look up the groups on LDAP</param>
		/// <returns>true on success, otherwise false</returns>
		public static bool GetGroupMembership(ref List<ADObject> UserGroups, ADObject UserObject, string DCOverride = "", bool fastMode = false)
		{
			if(String.IsNullOrEmpty(DCOverride))
				DCOverride = DC;

			if(String.IsNullOrEmpty(DCOverride))
				return false;

			var SIDs = new List<ADObject>();
			// get SIDs
			{
				// try cached route first
				if(UserObject == null || UserObject == CurrentUserFast)
				{
					using(var win = WindowsIdentity.GetCurrent())
					{	// this grabs the cached sids, does not require a LDAP lookup
						foreach(IdentityReference sid in win.Groups)
						{
							SIDs.Add(ADObject.CreateGroup(sid));
						}
					}
				}
				else // get it the long complicated way
				{
					// try this way
					try
					{
						var sids = GetUserGroups(UserObject.SID, DCOverride);
						SIDs.AddRange(sids.Select(ADObject.CreateGroup));
					}
					catch
					{
						return false;
					}
				}
			}

			// resolve SIDs
			if (fastMode)
			{
				// assume fast mode does not care.
				UserGroups.AddRange(SIDs);
				return true;
			}

			// Each SID is resolved on its own. Groups that cannot be bound, such as well-known
			// local SIDs that are not in the domain, are skipped silently.
			foreach(var sid in SIDs)
			{
				try
				{
					using(var de = new DirectoryEntry("LDAP://" + DCOverride + "/<SID=" + sid.SID + ">"))
					{
						// fetch all properities, we only need common name
						var COMMON = de.Name;
						ADObject relevantData;
						if (ADObject.TryCreate(de, out relevantData))
						{
							UserGroups.Add(relevantData);
						}
					}
				}
				catch
				{
				}
			}

			return true;
		}

		/// <summary>
		/// gets all groups in the domain
		/// </summary>
		/// <param name="UserGroups">where to store the output ADObjects</param>
		/// <param name="DCOverride">optional specific domain controller to use</param>
		/// <returns>true on success, otherwise false (more information in LastError</returns>
		public static bool GetAllUserGroups(ref List<ADObject> UserGroups, string DCOverride = "")
		{
			return PerformSearch(ref UserGroups, "(&(objectClass=group))", DCOverride);
		}

		/// <summary>
		/// gets all users in the domain
		/// </summary>
		/// <param name="Users">where to store the output ADObjects</param>
		/// <param name="DCOverride">optional specific domain controller to use</param>
		/// <returns>true on success, otherwise false (more information in LastError</returns>
		public static bool GetAllUsers(ref List<ADObject> Users, string DCOverride = "")
		{
			if(String.IsNullOrEmpty(DCOverride))
				DCOverride = DC;

			if(String.IsNullOrEmpty(DCOverride))
				return false;

			try
			{
				using(var PrincipalContext = new PrincipalContext(ContextType.Domain, DCOverride))
				using(var userSearchFilter = new UserPrincipal(PrincipalContext))
				using(var searcher = new PrincipalSearcher(userSearchFilter))
				using(var PrincipalSearchResult = searcher.FindAll())
				{
					foreach(var u in PrincipalSearchResult)
					{
						using(var de = u.GetUnderlyingObject() as DirectoryEntry)
						{
							Users.Add(ADObject.CreateUser(de));
						}
					}
				}
				return true;
			}
			catch(Exception e)
			{
				LastError = e.ToString();
				return false;
			}
		}

		/// <summary>
		/// checks if the specified user is an admin
		/// </summary>
		/// <param name="UserGUID">user id (not SID)</param>
		/// <returns>true if user is admin, otherwise false</returns>
		public static bool IsUserAdmin(string UserGUID)
		{
			if(UserGUID == "")
				return false;

			var userObj = new ADObject();
			if(!GetObject(ref userObj, ADUtils.WrapGuid(UserGUID), ""))
				return false;

			var UserGroups = new List<ADObject>();
			userObj = userObj.SetType(ADObject.ObjectType.User);
			// Fast mode keeps the SID-only objects, so the checks below rely on whatever DN and
			// Name those objects carry without a directory lookup.
			if(!GetGroupMembership(ref UserGroups, userObj, "", true))
				return false;

			//  some friendly names don't appear to work for this... neither do SIDs
			if(UserGroups.Any(s => s.DN.IndexOf("CN=Domain Admins", StringComparison.OrdinalIgnoreCase) != -1))
				return true;
			if(UserGroups.Any(s => s.DN.IndexOf("CN=Enterprise Admins", StringComparison.OrdinalIgnoreCase) != -1))
				return true;
			if(UserGroups.Any(s => s.Name.IndexOf("\\Domain Admins", StringComparison.OrdinalIgnoreCase) != -1))
				return true;
			if(UserGroups.Any(s => s.Name.IndexOf("\\Enterprise Admins", StringComparison.OrdinalIgnoreCase) != -1))
				return true;

			return false;
		}

		// basic LDAP search... performs a search and populates supplied list object
		/// <summary>
		/// performs a generic filtered LDAP search with the given filter string
		/// </summary>
		/// <param name="Results">where to put results</param>
		/// <param name="Filter">A valid LDAP filter to perform</param>
		/// <param name="DCOverride">optional specific domain controller to use</param>
		/// <returns>true on success, otherwise false (LastError will be filled with reason)</returns>
		public static bool PerformSearch(ref List<ADObject> Results, string Filter, string DCOverride = "")
		{
			// Only "" is treated as missing here, unlike the IsNullOrEmpty checks elsewhere. A
			// null override is passed on as is.
			if(DCOverride == "")
				DCOverride = DC;

			if(DCOverride == "")
				return false;

			try
			{
				// With a bare server path the search root is the server's default naming context,
				// and Subtree scope covers the whole domain.
				using(var objADAM = new DirectoryEntry("LDAP://" + DCOverride))
				using(var objSearcher = new DirectorySearcher(objADAM))
				{
					objSearcher.Filter = Filter;
					objSearcher.SearchScope = SearchScope.Subtree;

					using(var colResults = objSearcher.FindAll())
					{
						for(var i = 0; i < colResults.Count; i++)
						{
							using(var de = colResults[i].GetDirectoryEntry())
							{
								ADObject relevantData;
								if (ADObject.TryCreate(de, out relevantData))
								{
									Results.Add(relevantData);
								}
							}
						}
					}
				}
			}
			catch(Exception e)
			{
				LastError = e.ToString();
				return false;
			}
			return true;
		}

		/// <summary>
		/// dumps the domain and everything in it to a json string
		/// -performance is awful
		/// </summary>
		/// <returns>json string of everything in AD</returns>
		public static string GetEverythingAsString()
		{
			var holder = new List<ADObject>();
			// Users decide success. Failures in the group and OU searches are ignored, and their
			// results are appended to the same list.
			if(!ADUtils.GetAllUsers(ref holder))
				return "";

			ADUtils.GetAllUserGroups(ref holder);
			ADUtils.GetAllOUs(ref holder);

			return JsonConvert.SerializeObject(holder);
		}

		// true if user fits on one of the specified ADObjects
		/// <summary>
		/// true if user fits on one of the specified ADObjects
		/// </summary>
		/// <param name="userStuff">List of ADObjects for user f.e.: { User SID, OU SID, Group SID, Group SID }</param>
		/// <param name="ADList">ADObjects we are checking for fits on</param>
		/// <returns></returns>
		public static bool UserFitsADList(List<ADObject> userStuff, List<ADObject> ADList)
		{
			var got = false;
			foreach(var a in userStuff)
			{
				// Uses ADObject's own equality. The loop keeps going after a match, so the cost is
				// always userStuff.Count times ADList.Count.
				if(ADList.Contains(a))
					got = true;
			}
			return got;
		}


		/// <summary>
		/// attempts to confirm the specified user password exists in the system
		/// </summary>
		/// <param name="result">the output for the user </param>
		/// <param name="userName">user's username</param>
		/// <param name="password">user's password</param>
		/// <param name="DCOverride">optional specific domain controller to use</param>
		/// <returns>true if confirmed, otherwise false</returns>
		public static bool VerifyPasswordAndGetInfo(out LogonResult result, string userName, string password, string DCOverride = "")
		{
			result = null;

			if(String.IsNullOrEmpty(password))
				return false;

			if(String.IsNullOrEmpty(DCOverride))
				DCOverride = DC;

			if(String.IsNullOrEmpty(DCOverride))
				return false;

			var deTemp = "LDAP://" + DCOverride;
			var verified = false;
			// Binding with the supplied credentials is the password check. The search only forces
			// that bind, because DirectoryEntry connects lazily.
			using(var de = new DirectoryEntry(deTemp, userName, password))
			using(DirectorySearcher deSearch = new DirectorySearcher(de))
			{
				// The user name is escaped so characters like '*' or ')' cannot widen or break the
				// filter.
				deSearch.Filter = "(sAMAccountName=" + EscapeLdapFilterValue(userName) + ")";
				try
				{
					SearchResult results = deSearch.FindOne();
					// Any exception, such as bad credentials, an unreachable server or a missing
					// user, leaves verified false. A bind that succeeds counts as verified even if
					// FindOne returns null.
					verified = true;
				}
				catch
				{
				}
				finally
				{
					de.Close();
				}
			}

			if(verified)
			{
				// Translation happens outside the try, so a name that cannot be mapped to a SID
				// throws to the caller even after the password was accepted.
				var nfAccount = new NTAccount(userName);

				var SID = (SecurityIdentifier)nfAccount.Translate(typeof(SecurityIdentifier));

				result = LogonResult.Create(SID);
			}

			return verified;
		}


		/// <summary>
		/// get directory entry for the given user
		/// </summary>
		/// <param name="entry">the output entry for the user</param>
		/// <param name="username">the user to find</param>
		/// <param name="DCOverride">optional specific domain controller to use</param>
		/// <returns>true if found, otherwise false</returns>
		public static bool GetADEntry(ref DirectoryEntry entry, string username, string DCOverride = "")
		{
			if(String.IsNullOrEmpty(DCOverride))
				DCOverride = DC;

			if(String.IsNullOrEmpty(DCOverride))
				return false;

			// Translate throws for unknown names. It sits outside the try, so that exception
			// reaches the caller.
			var nfAccount = new NTAccount(username);

			var SID = (SecurityIdentifier)nfAccount.Translate(typeof(SecurityIdentifier));

			var localSID = "<SID=" + SID.ToString() + ">";

			var deTemp = "LDAP://" + DCOverride + "/" + localSID;

			try
			{
				// The DirectoryEntry constructor does not contact the server, so true does not
				// prove the object exists. The caller owns and must dispose the entry.
				entry = new DirectoryEntry(deTemp);
				return true;
			}
			catch
			{
				return false;
			}
		}



		/// <summary>
		/// get directory entry for the entity with the given sid
		/// </summary>
		/// <param name="sid">the sid of the entity to get the entry for</param>
		/// <param name="entry">the output entry for the user</param>
		/// <param name="DCOverride">optional specific domain controller to use</param>
		/// <returns>true if found, otherwise false</returns>
		public static bool GetADEntryBySid(string sid, out DirectoryEntry entry, string DCOverride = "")
		{
			if(String.IsNullOrEmpty(DCOverride))
				DCOverride = DC;

			if(String.IsNullOrEmpty(DCOverride))
			{
				entry = null;
				return false;
			}

			var deTemp = "LDAP://" + DCOverride + "/" + ADUtils.WrapSid(sid);

			try
			{
				entry = new DirectoryEntry(deTemp);
				return true;
			}
			catch
			{
				entry = null;
				return false;
			}
		}

		// get the common names for users and groups
		public static bool GetExtendedEntityInfo(Dictionary<string, string> entities,  string DCOverride = null)
		{
			// An empty dictionary would produce an empty OR clause, which is not a valid filter,
			// so it returns early.
			if(!entities.Any())
				return false;

			if(String.IsNullOrEmpty(DCOverride))
				DCOverride = DC;

			if(String.IsNullOrEmpty(DCOverride))
				return false;

			var deTemp = "LDAP://" + DCOverride;

			using(var rootEntry = new DirectoryEntry(deTemp))
			using(var searcher = new DirectorySearcher(rootEntry))
			{
				// Keys are expected as SID strings. Each becomes one (objectSid=...) term, e.g.
				// two keys give "(objectSid=S-1-...)(objectSid=S-1-...)".
				var idsAsString = String.Join(String.Empty, entities.Keys.Select(k => String.Format("(objectSid={0})", EscapeLdapFilterValue(k))));
				searcher.PropertiesToLoad.Add("cn");
				searcher.PropertiesToLoad.Add("objectSid");
				// A page size above zero turns on paged results, so more matches than the server's
				// per-query limit are still returned.
				searcher.PageSize = 100;
				searcher.Filter = "(&(|(objectCategory=group)(objectCategory=user))(|" + idsAsString + "))";
				searcher.SearchScope = SearchScope.Subtree;
				using(var results = searcher.FindAll())
				{
					foreach(var result in results.Cast<SearchResult>().Select(sr =>
																			   {
																				   var CUR_SID = sr.Properties.GetSid().ToString();
																				   var CUR_COMM = sr.Properties.GetCommonName();
																				   return new { Id = CUR_SID, Name = CUR_COMM };
																			   }).ToList())
					{
						// Found entries are updated in place by SID. Keys with no match keep their
						// old values.
						entities[result.Id] = result.Name;
					}
				}
			}
			return true;
		}
	}

}
