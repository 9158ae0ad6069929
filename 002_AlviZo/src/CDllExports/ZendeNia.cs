using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;

using Newtonsoft.Json;
using LoginModuleApi;
using Tulpep.ActiveDirectoryObjectPicker;
using AlviZo;
using System.DirectoryServices;

namespace CDllExports
{
    /// <summary>
    /// Error codes for the exported functions
    /// Unless otherwise specified, functions will return these error codes if they do not succeed
    /// </summary>
    public enum ZendeNiaErrors
    {
        // No error occurred
        NoError = 0,

        // Could not fetch ADObjects
        CouldNotFetchADObjects = 1,

        // Could not parse the JSON data
        CouldNotParseJson = 2,

        // Could not verify the password / user
        CouldNotVerifyPassword = 3,

        // The user wasn't logged into an AD user account
        NotLoggedInToAD = 4,

        // Could not get the domain controller
        CouldNotFetchDomainController = 5,

        // Could not fetch the group membership
        CouldNotFetchGroupMembership = 6
    }

    public class ZendeNia : CSDllBaseClass
    {
        /// <summary>
        /// Initializes an ADObject from a selection result from a picker
        /// </summary>
        /// <param name="obj">The object selected by the user</param>
        private static ADObject ConvertSelectionResult(DirectoryObject obj)
        {
            // The picker returns attributes in the order they were added to AttributesToFetch, so
            // these indexes must stay in step with that list: 0 objectCategory, 1 name, 2
            // distinguishedName, 3 objectGUID, 4 sAMAccountName, 5 objectSid.
            var type = obj.FetchedAttributes[0] as string;
            var dn = obj.FetchedAttributes[1] as string;
            var name = obj.FetchedAttributes[2] as string;
            var guid = obj.FetchedAttributes[3] as byte[];
            var samaccount = obj.FetchedAttributes[4] as string;
            var asid = obj.FetchedAttributes[5] as byte[];

            // Without a SID the entry cannot be identified, so it is dropped rather than returned
            // half filled.
            if (asid == null)
                return null;

            var sguid = guid != null ? new Guid(guid).ToString() : null;
            var sid = new SecurityIdentifier(asid, 0);
            // The constructor takes the distinguished name first and the display name fourth, so
            // here the name lands in DN and the DN in Name; ResolveType throws on a null category,
            // which the caller's catch swallows.
            return new ADObject(name ?? string.Empty, sguid != null ? sguid.WrapGuid() : string.Empty, sid.Value.WrapSid(), dn ?? string.Empty, samaccount ?? string.Empty, ADObject.ResolveType(type));
        }

        /// <summary>
        /// Gets a list of all of the users, user groups, and organizational units
        /// </summary>
        private static unsafe int GetAllADObjects(byte** OutputPointer)
        {
            // Only the user fetch is checked; group and OU fetch results are ignored, so a partial
            // list can still come back as success.
            var result = new List<ADObject>();

            // Get the list of users
            if (!ADUtils.GetAllUsers(ref result, ""))
                return (int)ZendeNiaErrors.CouldNotFetchADObjects;

            // Get the groups
            ADUtils.GetAllUserGroups(ref result, "");

            // Get the OU's
            ADUtils.GetAllOUs(ref result, "");

            var json = ADObject.ToJson(result);
            // The ANSI buffer is allocated with AllocHGlobal semantics and must be freed by the
            // caller through ReleaseBuffer.
            var output = Marshal.StringToHGlobalAnsi(json);
            *OutputPointer = (byte*)output;

            return (int)ZendeNiaErrors.NoError;
        }

        /// <summary>
        /// Releases a dynamically allocated buffer
        /// </summary>
        /// <param name="ToBeReleased">Buffer to release</param>
        private static unsafe int ReleaseBuffer(void* ToBeReleased)
        {
            // Only buffers from StringToHGlobalAnsi in this class belong here; any other pointer
            // gives undefined behaviour.
            Marshal.FreeHGlobal((IntPtr)ToBeReleased);
            return (int)ZendeNiaErrors.NoError;
        }

        /// <summary>
        /// Checks if a user GUID fits one of the objects in a list
        /// </summary>
        /// <param name="WasAFit">Whether or not the user matched any of the objects in the ADList</param>
        /// <param name="UserGUID_cstr">The user GUID to check</param>
        /// <param name="ADList_cstr">A JSON list of ADObjects to compare with</param>
        private static unsafe int UserFitsADList(int* WasAFit, char* UserGUID_cstr, char* ADList_cstr)
        {
            *WasAFit = 0;
            // Despite its name, this argument is parsed below as a JSON list of ADObjects, not as
            // a bare GUID.
            var user = Marshal.PtrToStringAnsi((IntPtr)UserGUID_cstr);
            var json = Marshal.PtrToStringAnsi((IntPtr)ADList_cstr);

            // Any failure in parsing or matching is reported as a JSON parse error, and WasAFit
            // stays 0.
            try
            {
                var list = JsonConvert.DeserializeObject<List<ADObject>>(json);
                var user_list = JsonConvert.DeserializeObject<List<ADObject>>(user);

                *WasAFit = ADUtils.UserFitsADList(user_list, list) ? 1 : 0;
            }
            catch
            {
                return (int)ZendeNiaErrors.CouldNotParseJson;
            }

            return (int)ZendeNiaErrors.NoError;
        }

        /// <summary>
        /// Gets the name of an error
        /// </summary>
        /// <param name="OutputPointer">The output name</param>
        /// <param name="ErrorNumber">The error number</param>
        private static unsafe int GetErrorName(byte** OutputPointer, int ErrorNumber)
        {
            // An unknown number formats as its decimal digits, so 42 yields the text "42" rather
            // than failing.
            var name = Marshal.StringToHGlobalAnsi(string.Format("{0}", (ZendeNiaErrors)ErrorNumber));
            *OutputPointer = (byte*)name;
            return (int)ZendeNiaErrors.NoError;
        }
    
        /// <summary>
        /// Verifies the users password, and returns the logon details
        /// </summary>
        /// <param name="OutputPointer">Pointer to user info details</param>
        /// <param name="lpsUserName">User to verify</param>
        /// <param name="lpsPassword">Password to verify</param>
        private static unsafe int VerifyPasswordAndGetUser(char** OutputPointer, char* lpsUserName, char* lpsPassword)
        {
            var userName = Marshal.PtrToStringAnsi((IntPtr)lpsUserName);
            var password = Marshal.PtrToStringAnsi((IntPtr)lpsPassword);

            LogonResult info;
            // On failure the output pointer is left untouched, so the caller must not free it.
            if (ADUtils.VerifyPasswordAndGetInfo(out info, userName, password, ""))
            {
                var json = JsonConvert.SerializeObject(info);
                *OutputPointer = (char*)Marshal.StringToHGlobalAnsi(json);
                return (int)ZendeNiaErrors.NoError;
            }

            return (int)ZendeNiaErrors.CouldNotVerifyPassword;
        }

        /// <summary>
        /// Gets information about the current user
        /// </summary>
        /// <param name="outputPointer">Pointer to the output buffer</param>
        /// <param name="lpsUserName">The user to fetch information about</param>
        private static unsafe int GetUserInfo(char** outputPointer, char* lpsUserName)
        {
            var userName = Marshal.PtrToStringAnsi((IntPtr)lpsUserName);

            var userInfo = new ADObject();
          	// A false return leaves outputPointer unset; only the success path allocates a buffer.
          	if (!AlviZo.ADUtils.GetObjectUsername(ref userInfo, userName, ""))
          	{
          		return (int)ZendeNiaErrors.CouldNotFetchADObjects;
          	}

            var packed = userInfo.ToJson();
            *outputPointer = (char*)Marshal.StringToHGlobalAnsi(packed);
            return (int)ZendeNiaErrors.NoError;
        }

        /// <summary>
        /// Gets information about an LDAP directory entry
        /// </summary>
        /// <param name="outputPointer">Pointer to the output buffer</param>
        /// <param name="lpsUserName">The user to fetch information about</param>
        private static unsafe int GetExtendedUserInfo(char** outputPointer, char* lpsUserName)
        {
            var userName = Marshal.PtrToStringAnsi((IntPtr)lpsUserName);

        	var entry = new DirectoryEntry();
            if (!AlviZo.ADUtils.GetADEntry(ref entry, userName, ""))
	        {
		       	return (int)ZendeNiaErrors.CouldNotFetchADObjects;
		    }

            // The whole property collection is serialized as is, so the JSON shape follows
            // DirectoryServices rather than ADObject.
            var packed = JsonConvert.SerializeObject(entry.Properties);
            *outputPointer = (char*)Marshal.StringToHGlobalAnsi(packed);
            return (int)ZendeNiaErrors.NoError;
        }

        /// <summary>
        /// Gets information about an LDAP directory entry by its GUID/SID
        /// </summary>
        /// <param name="outputPointer">Pointer to the output buffer</param>
        /// <param name="lpsUserGuidOrSid">The GUID or SID of the entry</param>
        private static unsafe int GetExtendedUserInfoById(char** outputPointer, char* lpsUserGuidOrSid)
        {
            var userGuidOrSid = Marshal.PtrToStringAnsi((IntPtr)lpsUserGuidOrSid);
            // Blank input is rejected early so none of the three lookups runs on an empty key.
            if (String.IsNullOrWhiteSpace(userGuidOrSid))
            {
                return (int)ZendeNiaErrors.CouldNotFetchADObjects;
            }
          
            var adObj = new ADObject();
            // The id is tried raw, then wrapped as a GUID, then wrapped as a SID; the first match
            // wins, so callers may pass either form bare or already wrapped.
            if (!ADUtils.GetObject(ref adObj, userGuidOrSid, "") &&
                !ADUtils.GetObject(ref adObj, userGuidOrSid.WrapGuid(), "") &&
                !ADUtils.GetObject(ref adObj, userGuidOrSid.WrapSid(), ""))
            {
                return (int)ZendeNiaErrors.CouldNotFetchADObjects;
            }         
            
          	var packed = adObj.ToJson();
          	*outputPointer = (char*)Marshal.StringToHGlobalAnsi(packed);
          	return (int)ZendeNiaErrors.NoError;
        }


        /// <summary>
        /// Gets the domain controller name
        /// </summary>
        /// <param name="OutputPointer">Pointer that contains the domain controller name</param>
        private static unsafe int GetDomainController(byte** OutputPointer)
        {
            string dcName;
            // The controller name is returned as plain ANSI text, not JSON.
            if (!ADUtils.GetDomainController(out dcName))
            {
                return (int)ZendeNiaErrors.CouldNotFetchDomainController;
            }

            *OutputPointer = (byte*)Marshal.StringToHGlobalAnsi(dcName);
            return (int)ZendeNiaErrors.NoError;
        }

        /// <summary>
        /// Performs an advanced search in LDAP 
        /// </summary>
        /// <param name="OutputPointer">The results of the search</param>
        /// <param name="lpsFilter">LDAP filter</param>
        private static unsafe int PerformSearch(byte** OutputPointer, char* lpsFilter)
        {
            var results = new List<AlviZo.ADObject>();
            var filter = Marshal.PtrToStringAnsi((IntPtr)lpsFilter);

            // The filter goes to the search unchanged; an invalid filter surfaces as
            // CouldNotFetchADObjects.
            if (!ADUtils.PerformSearch(ref results, filter, ""))
            {
                return (int)ZendeNiaErrors.CouldNotFetchADObjects;
            }

            var packed = ADObject.ToJson(results);
            var output = Marshal.StringToHGlobalAnsi(packed);
            *OutputPointer = (byte*)output;
            return (int)ZendeNiaErrors.NoError;
        }

        /// <summary>
        /// Gets group membership for a AD user
        /// </summary>
        /// <param name="outputPointer">Pointer to the user group list in JSON serialized format</param>
        /// <param name="lpsUserGuidSid">GUID of the desired user</param>
        /// <param name="fastMode">If enabled, only the primary group will be checked</param>
        private static unsafe int GetUserGroupsMembership(byte** outputPointer, char* lpsUserGuidSid, bool fastMode)
        {
            try
            {
                var guid = Marshal.PtrToStringAnsi((IntPtr)lpsUserGuidSid);
                // A null user is handed on when no id is given, leaving GetGroupMembership to
                // decide whose groups to list.
                ADObject user = null;

                // If no GUID is given, no user is passed on
                if (!string.IsNullOrEmpty(guid))
                {
                    user = new ADObject();
                    // The lookup result is ignored, so an unknown GUID passes on an empty ADObject
                    // instead of failing here.
                    ADUtils.GetObject(ref user, guid.WrapGuid(), "");
                }

                var results = new List<ADObject>();
                if (!ADUtils.GetGroupMembership(ref results, user, "", fastMode))
                {
                    return (int)ZendeNiaErrors.CouldNotFetchGroupMembership;
                }

                var json = ADObject.ToJson(results);
                var output = Marshal.StringToHGlobalAnsi(json);
                *outputPointer = (byte*)output;
                return (int)ZendeNiaErrors.NoError;
            }
            catch (Exception)
            {
                return (int)ZendeNiaErrors.CouldNotFetchGroupMembership;
            }
        }

        /// <summary>
        /// Selects users/groups through its dialog 
        /// </summary>
        /// <param name="outputPointer">The select object(s)</param>
        /// <param name="hParent">The HWND of the parent</param>
        /// <param name="includeUsers">Whether or not to include users</param>
        /// <param name="includeGroups">Whether or not to include groups</param>
        private static unsafe int SelectEntities(byte** outputPointer, int hParent, bool includeUsers, bool includeGroups)
        {
            // With both flags false the picker is opened with no object types.
            var assetTypes = ObjectTypes.None;
            if (includeUsers) assetTypes |= ObjectTypes.Users;
            if (includeGroups) assetTypes |= ObjectTypes.Groups;

            DirectoryObjectPickerDialog picker = new DirectoryObjectPickerDialog()
            {
                AllowedObjectTypes = assetTypes,
                DefaultObjectTypes = assetTypes,
                AllowedLocations = Locations.JoinedDomain | Locations.EnterpriseDomain | Locations.GlobalCatalog | Locations.ExternalDomain,
                DefaultLocations = Locations.JoinedDomain,
                MultiSelect = true,
                TargetComputer = string.Empty,
                SkipDomainControllerCheck = true,
                ShowAdvancedView = true
            };

            

            // The order of these six additions fixes the indexes read in ConvertSelectionResult;
            // reordering them mixes up fields.
            picker.AttributesToFetch.Add("objectCategory");
            picker.AttributesToFetch.Add("name");
            picker.AttributesToFetch.Add("distinguishedName");
            picker.AttributesToFetch.Add("objectGUID");
            picker.AttributesToFetch.Add("sAMAccountName");
            picker.AttributesToFetch.Add("objectSid");

            var results = new List<ADObject>();
            // Cancelling is not an error: the method still returns NoError with an empty JSON
            // array.
            if (picker.ShowDialog(new HWndWrapper(hParent)) == DialogResult.OK)
            {
                var result = picker.SelectedObjects;
                if (result == null)
                    return (int)ZendeNiaErrors.CouldNotFetchADObjects;

                foreach (var obj in result)
                {
                    // Entries whose attributes could not be fetched, or whose conversion throws,
                    // are skipped so one bad pick does not lose the rest.
                    if (obj.FetchedAttributes.Length < 1)
                        continue;

                    try
                    {
                        var converted = ConvertSelectionResult(obj);
                        if (converted == null)
                            continue;
                        results.Add(converted);
                    }
                    catch
                    {
                    }
                }
            }

            var json = ADObject.ToJson(results);
            var output = Marshal.StringToHGlobalAnsi(json);
            *outputPointer = (byte*)output;
            return (int)ZendeNiaErrors.NoError;
        }

        /// <summary> 
        /// Extracts the domain from a distinguished name 
        /// </summary> 
        /// <param name="outputPointer">The output domain</param> 
        /// <param name="distinguishedName">The distinguished name to use</param> 
        private static unsafe int ExtractDomain(byte** outputPointer, char* distinguishedName)
        {
            var dn = Marshal.PtrToStringAnsi((IntPtr)distinguishedName);
            try
            {
                string username;
                // Any exception, including a null domain, is reported as NotLoggedInToAD.
                var output = Marshal.StringToHGlobalAnsi(ZendeNiaApi.GetUserDomain(ref dn, out username, null, 0).Value);
                *outputPointer = (byte*)output;
            }
            catch (Exception)
            {
                return (int)ZendeNiaErrors.NotLoggedInToAD;
            }

            return (int)ZendeNiaErrors.NoError;
        }
    }
}
