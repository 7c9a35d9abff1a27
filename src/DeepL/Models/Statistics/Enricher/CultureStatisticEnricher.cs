/*
 * Copies the current culture from the injected ICurrentCultureInfo into the statistic's interface
 * language. The statistic's ClientInformation must already be set.
 */
using DeepL.Utilities.Culture;

namespace DeepL.Models.Statistics.Enricher
{
	public sealed class CultureStatisticEnricher : IStatisticEnricher
	{
		private readonly ICurrentCultureInfo currentCultureInfo;

		public CultureStatisticEnricher(ICurrentCultureInfo currentCultureInfo)
		{
			this.currentCultureInfo = currentCultureInfo;
		}

		public void Enrich(Statistic statistic)
		{
			statistic.ClientInformation.InterfaceLanguage = currentCultureInfo.CurrentCulture;
		}

		public void Dispose()
		{
		}
	}
}
