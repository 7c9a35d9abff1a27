/*
 * Builds one statistic record by running every enricher from the factory over it, then prints the
 * record as indented JSON. A single Program instance stands in for all five providers. It returns
 * fixed version strings, the current user name, the OS and runtime versions, the UI culture name
 * and a dark theme.
 */
using DeepL.Models.Account;
using DeepL.Models.App;
using DeepL.Models.Session;
using DeepL.Models.Statistics;
using DeepL.Models.Statistics.Enricher;
using DeepL.Utilities.Culture;
using System;
using System.Globalization;
using System.Text.Json;

namespace Example
{
	/// <summary>
	/// Plays the calling program: hands in its services, enriches one record and prints it.
	/// </summary>
	internal sealed class Program : IAppInfo, ICurrentCultureInfo, ISessionManager, IUserThemeProvider, ILoginFacade
	{
		public string UserId => Environment.UserName;
		public string Version => "1.0.0.0";
		public string SemanticVersion => "1.0.0";
		public string OSVersion => Environment.OSVersion.VersionString;
		public string EnvironmentVersion => Environment.Version.ToString();
		public string CoreDesktopCliVersion => "1.0.0";
		public string CoreAppCliVersion => "1.0.0";
		public string CoreRegistryVersion => "1.0.0";
		public IAppInfo.UsedInstaller Installer => IAppInfo.UsedInstaller.InnoSetup;
		public string CurrentCulture => CultureInfo.CurrentUICulture.Name;
		/// <summary>
		/// Set once per instance, so every enricher in the run sees the same session id.
		/// </summary>
		public string SessionId { get; } = Guid.NewGuid().ToString();
		public UserUiTheme UserUiTheme => UserUiTheme.Dark;
		/// <summary>
		/// Logged in, but a plain User rather than a UserSso.
		/// </summary>
		public User CurrentUser { get; } = new User { IsLoggedIn = true };

		private static void Main()
		{
			Program program = new Program();
			Statistic statistic = new Statistic();
			// The same object fills all five parameters because it implements each interface.
			foreach (IStatisticEnricher enricher in StatisticEnricherFactory.Create(program, program, program, program, program))
			{
				// Each enricher is disposed right after its own Enrich call, not after the whole
				// loop.
				using (enricher)
				{
					enricher.Enrich(statistic);
				}
			}

			// Default JsonSerializerOptions write enum values such as the theme and installer as
			// numbers.
			Console.WriteLine(JsonSerializer.Serialize(statistic, new JsonSerializerOptions { WriteIndented = true }));
		}
	}
}
