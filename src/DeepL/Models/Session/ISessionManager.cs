/*
 * Supplies the current session's identifier, which ends up in a statistic's SessionId.
 */
namespace DeepL.Models.Session
{
	public interface ISessionManager
	{
		string SessionId { get; }
	}
}
