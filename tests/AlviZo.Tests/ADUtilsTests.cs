/*
 * Checks the AlviZo directory helpers without a reachable directory. String parsing, LDAP filter
 * escaping, property typing, JSON output and list matching are compared against exact values. Each
 * directory or domain look-up is pointed at the loopback address, or expects the machine to be in
 * no domain, so only the failure paths run: false results, null or empty outputs, a set LastError,
 * a trace message or an exception.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Security.Principal;
using AlviZo;
using CDllExports;
using LoginModuleApi;
using Xunit;

namespace AlviZo.Tests
{
	public class ADUtilsTests
	{
		// The code's own domain-controller override, pointed at this machine: no directory
		// answers there, so every look-up ends in the directory's refusal.
		const string ThisMachine = "127.0.0.1";
		/// <summary>
		/// Used both as a user's SID and, through WrapSid, as a binding path, so the same value
		/// ties the matching and look-up cases together.
		/// </summary>
		const string UserSid = "S-1-5-21-1004336348-1177238915-682003330-1104";

		[Fact]
		public void UserNamesSplitIntoNameAndDomain()
		{
			string domain;
			Assert.Equal("bob", ADUtils.ExtractPureUserName("bob@corp.example", out domain));
			Assert.Equal("corp.example", domain);
			Assert.Equal("bob", ADUtils.ExtractPureUserName("CORP\\bob", out domain));
			Assert.Equal("CORP", domain);
			Assert.Equal("bob", ADUtils.ExtractPureUserName("bob", out domain));
			Assert.Null(domain);
			// With more than one '@' the name is returned whole and no domain is split off.
			Assert.Equal("a@b@c", ADUtils.ExtractPureUserName("a@b@c", out domain));
			Assert.Null(domain);
		}

		[Fact]
		public void FilterValuesAreEscapedAndBindingPathsWrapped()
		{
			// The escaper is private, so it is reached by reflection; renaming it breaks this test
			// without a compile error.
			var escape = typeof(ADUtils).GetMethod("EscapeLdapFilterValue", BindingFlags.Static | BindingFlags.NonPublic);
			// Each LDAP filter special character becomes a backslash and two hex digits: '*' to
			// \2a, '(' to \28, ')' to \29, '\' to \5c, NUL to \00.
			Assert.Equal(@"bob\2a\28x\29\5c\00", (string)escape.Invoke(null, new object[] { "bob*(x)\\\0" }));
			Assert.Equal("<GUID=6f1c>", "6f1c".WrapGuid());
			Assert.Equal("<SID=" + UserSid + ">", UserSid.WrapSid());

			Assert.Equal(ADUtils.PropertyType.Link, ADUtils.GetPropertyType("CN=Bob,OU=Staff,DC=corp,DC=local"));
			Assert.Equal(ADUtils.PropertyType.String, ADUtils.GetPropertyType("Bob"));
			Assert.Equal(ADUtils.PropertyType.LinkList, ADUtils.GetPropertyType(new object[] { "CN=Admins,DC=corp" }));
			Assert.Equal(ADUtils.PropertyType.List, ADUtils.GetPropertyType(new object[] { "Bob" }));
			Assert.Equal(ADUtils.PropertyType.Byte, ADUtils.GetPropertyType(new byte[1]));
			Assert.Equal(ADUtils.PropertyType.Null, ADUtils.GetPropertyType(null));
			Assert.Equal("a", ADUtils.GetPropertyAsString(new[] { "a", "b" }));
		}

		[Fact]
		public void ObjectsMatchByGuidOrSidAndWriteOnlyTheirFilledFields()
		{
			var user = new ADObject("CN=Bob,DC=corp", "g1", UserSid, "Bob", "", ADObject.ObjectType.User);
			var group = ADObject.CreateGroup(new SecurityIdentifier("S-1-5-32-544"));

			// The empty fifth argument is left out of the JSON, and the type is written as its
			// number.
			Assert.Equal("{\"DN\":\"CN=Bob,DC=corp\",\"GUID\":\"g1\",\"SID\":\"" + UserSid + "\",\"Name\":\"Bob\",\"Type\":1}", user.ToJson());
			// A group built from a SID alone writes only SID and Type.
			Assert.Equal("[{\"SID\":\"S-1-5-32-544\",\"Type\":2}]", ADObject.ToJson(new[] { group }));
			Assert.Equal(ADObject.ObjectType.OU, ADObject.ResolveType("CN=Organizational-Unit,CN=Schema"));
			Assert.Equal(ADObject.ObjectType.Unknown, ADObject.ResolveType("CN=Computer,CN=Schema"));

			// Matching needs only one of GUID or SID: the first case shares the GUID, the second
			// the SID, the third neither.
			Assert.True(ADUtils.UserFitsADList(new List<ADObject> { user }, new List<ADObject> { new ADObject("", "g1", "other", "", "", ADObject.ObjectType.User) }));
			Assert.True(ADUtils.UserFitsADList(new List<ADObject> { user }, new List<ADObject> { new ADObject("", "g2", UserSid, "", "", ADObject.ObjectType.User) }));
			Assert.False(ADUtils.UserFitsADList(new List<ADObject> { user }, new List<ADObject> { new ADObject("", "g2", "other", "", "", ADObject.ObjectType.User) }));
		}

		[Fact]
		public void GroupsAreExtractedAsEntityIds()
		{
			// (The IdentityReferenceCollection overload is not run: Mono cannot enumerate that collection.)
			Assert.Equal(new[] { new ExtEntityId(UserSid) }, ZendeNiaApi.ExtractGroups(new List<SecurityIdentifier> { new SecurityIdentifier(UserSid) }));
			Assert.Equal(new[] { new ExtEntityId("g") }, ZendeNiaApi.ExtractGroups(new List<ExternalEntityId> { new ExternalEntityId(new ExtEntityId("g"), new ExternalSource("corp")) }));
		}

		[Fact]
		public void DirectoryLookUpsAtThisMachineAreRefused()
		{
			LogonResult logon;
			Assert.False(ADUtils.VerifyPasswordAndGetInfo(out logon, "bob*", "secret", ThisMachine));
			Assert.Null(logon);

			var found = new List<ADObject>();
			Assert.False(ADUtils.PerformSearch(ref found, "(objectClass=user)", ThisMachine));
			Assert.Empty(found);
			// A failed search leaves a non-empty LastError for the caller to read.
			Assert.False(string.IsNullOrEmpty(ADUtils.LastError));

			var obj = new ADObject();
			Assert.False(ADUtils.GetObject(ref obj, UserSid.WrapSid(), ThisMachine));
			Assert.False(ADUtils.GetExtendedEntityInfo(new Dictionary<string, string>(), ThisMachine));

			// The extended entity info reads the entry, and the refusal reaches the caller.
			Dictionary<string, object> info;
			Assert.ThrowsAny<Exception>(() => ZendeNiaApi.GetExtendedEntityInfo(UserSid, ThisMachine, out info));
		}

		[Fact]
		public void DomainLookUpsWithoutADomainAreRefused()
		{
			string dc;
			Assert.False(ADUtils.GetDomainController(out dc));
			// On failure the controller comes back as an empty string, not null.
			Assert.Equal("", dc);
			Assert.False(ADUtils.IsUserAdmin("6f1c"));

			var trace = new TraceSource("AlviZoTests", SourceLevels.All);
			var log = new System.IO.StringWriter();
			trace.Listeners.Add(new TextWriterTraceListener(log));
			Assert.Null(ZendeNiaApi.CreateGetDomainControllerFunc(trace, 7)("corp.example"));
			// Flushed before the log is read, so the listener's output is in it.
			trace.Flush();
			Assert.Contains("corp.example domain's controller cannot be resolved", log.ToString());

			string user = "CORP\\bob";
			Assert.ThrowsAny<Exception>(() => ZendeNiaApi.GetUserDomain(ref user, out dc));
			// The user name has already been cut to its bare form through the ref parameter before
			// the exception is thrown.
			Assert.Equal("bob", user);
		}
	}
}
