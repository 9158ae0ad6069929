/*
 * Drives ZendeNia's functions for native callers by binding them through reflection, passing ANSI
 * strings allocated in unmanaged memory and reading the buffers they return, which Take hands back
 * through ReleaseBuffer. The tests cover error names and the library prefix, matching a user's SID
 * list against a JSON list, turning picker selections into JSON and identities, the error codes of
 * directory look-ups, and the assembly resolver Init installs. Every string from Text is freed in
 * a finally block, where the picker's static Selection is also reset.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Principal;
using CDllExports;
using LoginModuleApi;
using Tulpep.ActiveDirectoryObjectPicker;
using Xunit;
using static AlviZo.Tests.NativeFunctions;

namespace AlviZo.Tests
{
	public unsafe class ZendeNiaTests
	{
		const string UserSid = "S-1-5-21-1004336348-1177238915-682003330-1104";

		[Fact]
		public void ErrorNamesAndThePrefixComeBackInBuffers()
		{
			byte* name;
			// Code 3 comes back by its enum name; the call returns 0 and its buffer must go back
			// through Take.
			Assert.Equal(0, Bind<ByteOutInt>("GetErrorName")(&name, 3));
			Assert.Equal("CouldNotVerifyPassword", Take(name));
			// A code with no name comes back as its decimal text, here "42".
			Bind<ByteOutInt>("GetErrorName")(&name, 42);
			Assert.Equal("42", Take(name));

			byte* prefix = stackalloc byte[16];
			// The count includes the terminating zero: "ZendeNia_" has 9 characters, so a 16-byte
			// buffer gets 10 bytes.
			Assert.Equal(10, CSDllBaseClass.GetDalrivoDllPrefix((char*)prefix, 16));
			Assert.Equal("ZendeNia_", Marshal.PtrToStringAnsi((IntPtr)prefix));
			// A short buffer gets as much as fits, without the terminating zero.
			byte* shortBuffer = stackalloc byte[8];
			// A marker at index 4 and a zero at 5 show whether the call writes past the 4 bytes it
			// was given: "Zend" plus the untouched marker reads back as "Zend#".
			shortBuffer[4] = (byte)'#';
			shortBuffer[5] = 0;
			Assert.Equal(4, CSDllBaseClass.GetDalrivoDllPrefix((char*)shortBuffer, 4));
			Assert.Equal("Zend#", Marshal.PtrToStringAnsi((IntPtr)shortBuffer));
		}

		[Fact]
		public void UserFitsADListMatchesByGuidOrSidAndReportsBadJson()
		{
			// The user's entries carry no GUID, so its match against groups comes from the second
			// entry's SID, which that list also holds.
			char* user = Text("[{\"SID\":\"" + UserSid + "\",\"Type\":1},{\"SID\":\"S-1-5-21-7-8-9-513\",\"Type\":2}]");
			char* groups = Text("[{\"GUID\":\"6f1c\",\"SID\":\"S-1-5-21-7-8-9-513\",\"Type\":2}]");
			char* others = Text("[{\"GUID\":\"77aa\",\"SID\":\"S-1-5-21-7-8-9-512\",\"Type\":2}]");
			char* broken = Text("[{\"SID\":");
			try
			{
				// Starting at -1 shows the call writes the flag instead of leaving it.
				int fits = -1;
				Assert.Equal((int)ZendeNiaErrors.NoError, Bind<Fits>("UserFitsADList")(&fits, user, groups));
				Assert.Equal(1, fits);
				Assert.Equal((int)ZendeNiaErrors.NoError, Bind<Fits>("UserFitsADList")(&fits, user, others));
				Assert.Equal(0, fits);
				// Reset so the failed parse is seen to write 0 as well as return the error code.
				fits = -1;
				Assert.Equal((int)ZendeNiaErrors.CouldNotParseJson, Bind<Fits>("UserFitsADList")(&fits, user, broken));
				Assert.Equal(0, fits);
			}
			finally
			{
				Marshal.FreeHGlobal((IntPtr)user);
				Marshal.FreeHGlobal((IntPtr)groups);
				Marshal.FreeHGlobal((IntPtr)others);
				Marshal.FreeHGlobal((IntPtr)broken);
			}
		}

		[Fact]
		public void PickedEntitiesComeBackAsJsonAndIdentities()
		{
			var guid = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e");
			var sid = new SecurityIdentifier(UserSid);
			var sidBytes = new byte[sid.BinaryLength];
			sid.GetBinaryForm(sidBytes, 0);
			// Bob is shaped as a picker entry: objectGUID and objectSid hold binary forms from
			// Guid.ToByteArray and SecurityIdentifier.GetBinaryForm.
			var bob = new Dictionary<string, object>
			{
				{ "objectCategory", "CN=Person,CN=Schema,CN=Configuration,DC=corp,DC=local" },
				{ "name", "Bob" },
				{ "distinguishedName", "CN=Bob,OU=Staff,DC=corp,DC=local" },
				{ "objectGUID", guid.ToByteArray() },
				{ "sAMAccountName", "bob" },
				{ "objectSid", sidBytes }
			};
			// A group entry with neither SID nor GUID; with groups excluded, the expected JSON
			// below holds Bob alone.
			var noSid = new Dictionary<string, object> { { "objectCategory", "CN=Group,CN=Schema" }, { "name", "Guests" } };

			byte* json;
			try
			{
				// Selection is static state read by the picker dialog; null gives "[]" and an
				// empty list.
				DirectoryObjectPickerDialog.Selection = null;
				Assert.Equal(0, Bind<ByteOutSelect>("SelectEntities")(&json, 0, true, true));
				Assert.Equal("[]", Take(json));
				Assert.Empty(ZendeNiaApi.SelectEntities(0, true, true));

				DirectoryObjectPickerDialog.Selection = new List<IDictionary<string, object>> { bob, noSid };
				Assert.Equal(0, Bind<ByteOutSelect>("SelectEntities")(&json, 0, true, false));
				// GUID and SID are written as "<GUID=...>" and "<SID=...>" strings, and Bob comes
				// back with Type 1.
				Assert.Equal("[{\"DN\":\"CN=Bob,OU=Staff,DC=corp,DC=local\",\"GUID\":\"<GUID=" + guid + ">\",\"SID\":\"<SID=" + UserSid + ">\",\"Name\":\"Bob\",\"LoginName\":\"bob\",\"Type\":1}]", Take(json));

				var picked = ZendeNiaApi.SelectEntities(0, true, false);
				// The managed API builds each identity from the SID and a source named by the DC
				// parts of Bob's entries joined with dots.
				Assert.Equal(new[] { new ExternalEntityId(new ExtEntityId(UserSid), new ExternalSource("corp.local")) }, picked);
			}
			finally
			{
				DirectoryObjectPickerDialog.Selection = null;
			}
		}

		[Fact]
		public void DirectoryLookUpsEndInTheDirectoryRefusal()
		{
			// No domain here: the functions for native callers find no domain controller.
			char* id = Text(UserSid);
			char* blank = Text("  ");
			char* filter = Text("(objectClass=user)");
			char* user = Text("bob@corp.example");
			try
			{
				// Both outputs start null and are shared by all eight calls, so the final
				// assertion covers every failure.
				byte* output = null;
				char* text = null;
				Assert.Equal((int)ZendeNiaErrors.CouldNotFetchDomainController, Bind<ByteOut>("GetDomainController")(&output));
				Assert.Equal((int)ZendeNiaErrors.CouldNotFetchADObjects, Bind<ByteOutText>("PerformSearch")(&output, filter));
				Assert.Equal((int)ZendeNiaErrors.CouldNotFetchGroupMembership, Bind<ByteOutTextFlag>("GetUserGroupsMembership")(&output, id, true));
				Assert.Equal((int)ZendeNiaErrors.NotLoggedInToAD, Bind<ByteOutText>("ExtractDomain")(&output, user));
				Assert.Equal((int)ZendeNiaErrors.CouldNotVerifyPassword, Bind<CharOutTextText>("VerifyPasswordAndGetUser")(&text, user, id));
				Assert.Equal((int)ZendeNiaErrors.CouldNotFetchADObjects, Bind<CharOutText>("GetUserInfo")(&text, user));
				Assert.Equal((int)ZendeNiaErrors.CouldNotFetchADObjects, Bind<CharOutText>("GetExtendedUserInfoById")(&text, id));
				// A blank id is refused before any look-up.
				Assert.Equal((int)ZendeNiaErrors.CouldNotFetchADObjects, Bind<CharOutText>("GetExtendedUserInfoById")(&text, blank));
				Assert.True(output == null && text == null, "a failed call hands out no buffer");
			}
			finally
			{
				Marshal.FreeHGlobal((IntPtr)id);
				Marshal.FreeHGlobal((IntPtr)blank);
				Marshal.FreeHGlobal((IntPtr)filter);
				Marshal.FreeHGlobal((IntPtr)user);
			}
		}

		[Fact]
		public void AssemblyResolverLoadsLibrariesFromTheFolderOfAlviZo()
		{
			Assert.Equal(0, CSDllBaseClass.DalrivoCSDll_Init());
			Assert.Equal(0, CSDllBaseClass.DalrivoCSDll_Init());

			// The handler Init installs; the test runner resolves from the test folder itself, so
			// the handler is asked directly, as the runtime would ask it.
			var handler = (ResolveEventHandler)Delegate.CreateDelegate(typeof(ResolveEventHandler),
				typeof(CSDllBaseClass).GetMethod("MyResolveEventHandler", BindingFlags.Static | BindingFlags.NonPublic));
			var loaded = typeof(ExtEntityId).Assembly;

			// A name already loaded resolves to that same assembly instance.
			Assert.Same(loaded, handler(null, new ResolveEventArgs(loaded.FullName)));
			// The returned assembly carries the requested simple name despite the extra culture
			// part.
			var fromFolder = handler(null, new ResolveEventArgs("Tulpep.ActiveDirectoryObjectPicker, Culture=de"));
			Assert.Equal("Tulpep.ActiveDirectoryObjectPicker", fromFolder.GetName().Name);
			Assert.Equal("", fromFolder.Location);   // loaded from its bytes: the file stays unlocked
			// An unknown name gives null, so the runtime reports the load as failed.
			Assert.Null(handler(null, new ResolveEventArgs("NoSuchLibrary, Version=1.0.0.0")));
		}
	}
}
