using System;
using System.Collections.Generic;
using LoginModuleApi;
using Newtonsoft.Json;
using Xunit;

namespace LoginModuleApi.Tests
{
	public class LoginModuleApiTests
	{
		[Fact]
		public void IdentityValuesRoundTripThroughJson()
		{
			var group = new ExternalEntityId(new ExtEntityId("S-1-5-21-1-2-3-513"), ExternalSource.FromDistinguishedName("CN=Users, OU=Staff,dc=corp,DC=Example,DC=com"));

			string json = JsonConvert.SerializeObject(new List<ExternalEntityId> { group });

			Assert.Equal("[{\"id\":{\"value\":\"S-1-5-21-1-2-3-513\"},\"source\":{\"value\":\"corp.Example.com\"}}]", json);
			var copy = JsonConvert.DeserializeObject<List<ExternalEntityId>>(json)[0];
			Assert.True(copy == group);
			Assert.Equal(group.GetHashCode(), copy.GetHashCode());
			Assert.Equal(new ExtEntityId("S-1-5-21-1-2-3-513"), copy.Id);
		}

		[Fact]
		public void IdentitiesCompareByValueOrdinally()
		{
			var id = new ExternalEntityId(new ExtEntityId("abc"), new ExternalSource("corp"));
			Assert.False(id == new ExternalEntityId(new ExtEntityId("ABC"), new ExternalSource("corp")));
			Assert.False(id.Equals(new ExternalEntityId(new ExtEntityId("abc"), new ExternalSource("other"))));
			Assert.True(new ExternalEntityId(null, null) == new ExternalEntityId(ExtEntityId.Empty, ExternalSource.Empty));
			Assert.False(new ExtEntityId("x") == null);
			Assert.Equal("", ExternalSource.FromDistinguishedName("CN=Admin,OU=IT").Value);
		}

		[Fact]
		public void BuildMessageListsTheWholeExceptionChain()
		{
			var error = new InvalidOperationException("logon failed", new UnauthorizedAccessException("bad password", new Exception("directory refused")));

			Assert.Equal("logon failed" + Environment.NewLine + "bad password" + Environment.NewLine + "directory refused" + Environment.NewLine, error.BuildMessage());

			Exception thrown;
			try { throw new ArgumentException("bad argument"); } catch (Exception ex) { thrown = ex; }
			string extended = thrown.BuildMessage(true);
			Assert.StartsWith("bad argument" + Environment.NewLine, extended);
			Assert.Contains(nameof(BuildMessageListsTheWholeExceptionChain), extended);
		}
	}
}
