// Stand-in for the host CAM application's add-in API: severity of an entry in the host's event log.
namespace Mastercam.IO.Types
{
	public enum MessageSeverityType
	{
		Info = 0,
		Warning = 1,
		Error = 2,
		MessageSeverityInfo = Info,
		MessageSeverityWarning = Warning,
		MessageSeverityError = Error
	}
}
