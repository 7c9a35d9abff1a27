/*
 * Declares the theme-provider contract used by UiThemeEnricher, and an enricher that records the
 * current login state.
 */
using DeepL.Models.Account;

namespace DeepL.Models.Statistics.Enricher
{
	public interface IUserThemeProvider
	{
		UserUiTheme UserUiTheme { get; }
	}

	public sealed class UserEnricher : IStatisticEnricher
	{
		private readonly ILoginFacade loginFacade;

		public UserEnricher(ILoginFacade loginFacade)
		{
			this.loginFacade = loginFacade;
		}

		public void Enrich(Statistic statistic)
		{
			// Any logged-in user counts as pro here. IsSsoUser is true only when CurrentUser is a
			// UserSso.
			statistic.ClientInformation.UserInformation = new UserInformation
			{
				IsProUser = loginFacade.CurrentUser.IsLoggedIn,
				IsSsoUser = loginFacade.CurrentUser is UserSso
			};
		}

		public void Dispose()
		{
		}
	}
}
