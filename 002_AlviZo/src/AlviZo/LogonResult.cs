/*
 * Pairs a security identifier's string value with its NT account name for JSON serialization, and
 * Create looks up that name by translating the SID.
 */
using System.DirectoryServices;
using System.Security.Principal;

using Newtonsoft.Json;

namespace AlviZo
{
    public class LogonResult
    {
        [JsonProperty]
        public string Sid { get; private set; }
        [JsonProperty]
        public string NTName { get; private set; }

        public LogonResult(string sid, string ntName)
        {
            this.Sid = sid;
            this.NTName = ntName;
        }

        public static LogonResult Create(SecurityIdentifier sid)
        {
            try
            {
                var acct = (NTAccount)sid.Translate(typeof(NTAccount));

                return new LogonResult(sid.Value, acct.Value);
            }
            catch
            {
                // Any failure to translate still yields a result, keeping the SID value and
                // setting the account name to "Unknown".
                return new LogonResult(sid.Value, "Unknown");
            }
        }
    }
}
