/*
 * Tests the factory's enrichers by running them all over a fresh Statistic, with one Fake serving
 * as every provider, then asserting on the fields they fill. Fake returns a distinct fixed string
 * for each source, so every asserted field can be traced back to the property it came from.
 * Installer and CurrentUser are settable, which lets individual tests vary the installer mapping
 * and the kind of user.
 */
using DeepL.Models.Account;
using DeepL.Models.App;
using DeepL.Models.Session;
using DeepL.Models.Statistics;
using DeepL.Models.Statistics.Enricher;
using DeepL.Utilities.Culture;
using System;
using Xunit;

namespace DeepL.Tests
{
	public sealed class EnricherTests
	{
		private sealed class Fake : IAppInfo, ICurrentCultureInfo, ISessionManager, IUserThemeProvider, ILoginFacade
		{
			public string UserId => "user";
			public string Version => "2.1.0.5";
			public string SemanticVersion => "2.1.0";
			public string OSVersion => "os";
			public string EnvironmentVersion => "env";
			public string CoreDesktopCliVersion => "desktop";
			public string CoreAppCliVersion => "app";
			public string CoreRegistryVersion => "registry";
			/// <summary>
			/// Settable so the installer theory can vary it; when left unset it is Unknown, the
			/// enum's first member.
			/// </summary>
			public IAppInfo.UsedInstaller Installer { get; set; }
			public string CurrentCulture => "de-DE";
			public string SessionId => "session";
			public UserUiTheme UserUiTheme => UserUiTheme.Dark;
			/// <summary>
			/// Defaults to a logged-in UserSso, which the first test expects to report as both pro
			/// and SSO.
			/// </summary>
			public User CurrentUser { get; set; } = new UserSso { IsLoggedIn = true };
		}

		/// <summary>
		/// Runs every enricher in factory order on one record and returns that record.
		/// </summary>
		private static Statistic Enrich(Fake fake)
		{
			Statistic statistic = new Statistic();
			foreach (IStatisticEnricher enricher in StatisticEnricherFactory.Create(fake, fake, fake, fake, fake))
			{
				enricher.Enrich(statistic);
			}
			return statistic;
		}

		[Fact]
		public void EachEnricherFillsItsPart()
		{
			Statistic statistic = Enrich(new Fake());
			ClientInformation client = statistic.ClientInformation;
			VersionInformation version = client.VersionInformation;

			// Tuples compare element by element, so one assertion checks several fields and a
			// failure shows both whole tuples.
			Assert.Equal(("user", "session", "de-DE", UserUiTheme.Dark, true, true),
				(statistic.UserId, statistic.SessionId, client.InterfaceLanguage, client.UserUiTheme, client.UserInformation.IsProUser, client.UserInformation.IsSsoUser));
			// Fake has no 64-bit properties, so the expected bit flags come from the test
			// process's own Environment.
			Assert.Equal(("2.1.0.5", "2.1.0", "os", "env", "desktop", "app", "registry", Environment.Is64BitProcess, Environment.Is64BitOperatingSystem),
				(version.AppVersion, version.AppSemanticVersion, version.OSVersion, version.EnvironmentVersion, version.CoreDesktopVersion, version.CoreAppVersion, version.CoreRegistryVersion, version.IsApp64Bit, version.IsOs64Bit));
		}

		[Theory]
		[InlineData(IAppInfo.UsedInstaller.InnoSetup, VersionInformation.InstallerVersion.InnoSetup)]
		[InlineData(IAppInfo.UsedInstaller.MacOs, VersionInformation.InstallerVersion.MacOS)]
		[InlineData(IAppInfo.UsedInstaller.Unknown, VersionInformation.InstallerVersion.Unknown)]
		public void MapsInstaller(IAppInfo.UsedInstaller installer, VersionInformation.InstallerVersion expected)
		{
			// Only the installer varies, so each case checks one mapping, including MacOs to
			// MacOS.
			Assert.Equal(expected, Enrich(new Fake { Installer = installer }).ClientInformation.VersionInformation.Installer);
		}

		[Fact]
		public void SignedOutPlainUserIsNeitherProNorSso()
		{
			// A signed-out plain User replaces the default UserSso, and both flags are expected to
			// be false.
			UserInformation user = Enrich(new Fake { CurrentUser = new User() }).ClientInformation.UserInformation;
			Assert.Equal((false, false), (user.IsProUser, user.IsSsoUser));
		}
	}
}
