using DeepL.Models.Account;
using DeepL.Models.App;
using DeepL.Models.Session;
using DeepL.Utilities.Culture;

namespace DeepL.Models.Statistics.Enricher
{
	/// <summary>
	/// Creates one of each enricher, each given its provider; the caller runs and disposes them.
	/// </summary>
	public static class StatisticEnricherFactory
	{
		public static IStatisticEnricher[] Create(IAppInfo appInfo, ICurrentCultureInfo currentCultureInfo, ISessionManager sessionManager, IUserThemeProvider userThemeProvider, ILoginFacade loginFacade)
		{
			return new IStatisticEnricher[]
			{
				new AppInfoStatisticEnricher(appInfo),
				new CultureStatisticEnricher(currentCultureInfo),
				new SessionEnricher(sessionManager),
				new UiThemeEnricher(userThemeProvider),
				new UserEnricher(loginFacade)
			};
		}
	}
}
