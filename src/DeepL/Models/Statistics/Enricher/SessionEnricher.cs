/*
 * Stamps each statistic with the session id. The id is read from ISessionManager each time Enrich
 * runs, not saved when the enricher is built.
 */
using DeepL.Models.Session;

namespace DeepL.Models.Statistics.Enricher
{
	public class SessionEnricher : IStatisticEnricher
	{
		private readonly ISessionManager sessionManager;

		public SessionEnricher(ISessionManager sessionManager)
		{
			this.sessionManager = sessionManager;
		}

        public void Dispose()
        {
        }

        public void Enrich(Statistic statistic)
        {
			statistic.SessionId = sessionManager.SessionId;
        }
    }
}
