/*
 * Writes the user's UI theme into the statistic's client information. The theme is read from the
 * injected IUserThemeProvider on every call.
 */
namespace DeepL.Models.Statistics.Enricher
{
	internal class UiThemeEnricher : IStatisticEnricher
	{
		private readonly IUserThemeProvider userThemeProvider;

		public UiThemeEnricher(IUserThemeProvider userThemeProvider)
		{
			this.userThemeProvider = userThemeProvider;
		}

		public void Enrich(Statistic statistic)
		{
			statistic.ClientInformation.UserUiTheme = userThemeProvider.UserUiTheme;
		}

		public void Dispose()
		{
		}
	}
}
