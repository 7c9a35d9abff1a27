/*
 * Fills in a Statistic with the user id and a new VersionInformation. The version fields come from
 * the injected IAppInfo, and the process and OS bitness come from Environment. Only the IAppInfo
 * reference is stored, so Enrich can run any number of times.
 */
using DeepL.Models.App;
using DeepL.Utilities;
using System;

namespace DeepL.Models.Statistics.Enricher
{
	public sealed class AppInfoStatisticEnricher : IStatisticEnricher
	{
		private readonly IAppInfo appInfo;

		public AppInfoStatisticEnricher(IAppInfo appInfo)
		{
			this.appInfo = appInfo;
		}

		public void Enrich(Statistic statistic)
		{
			statistic.UserId = appInfo.UserId;
			// Each call replaces the version block with a new object, and
			// statistic.ClientInformation must already be set. Installer values other than
			// InnoSetup and MacOs map to Unknown.
			statistic.ClientInformation.VersionInformation = new VersionInformation
			{
				AppVersion = appInfo.Version,
				AppSemanticVersion = appInfo.SemanticVersion,
				OSVersion = appInfo.OSVersion,
				EnvironmentVersion = appInfo.EnvironmentVersion,
				CoreDesktopVersion = appInfo.CoreDesktopCliVersion,
				CoreAppVersion = appInfo.CoreAppCliVersion,
				CoreRegistryVersion = appInfo.CoreRegistryVersion,
				IsApp64Bit = Environment.Is64BitProcess,
				IsOs64Bit = Environment.Is64BitOperatingSystem,
				Installer = appInfo.Installer switch
				{
					IAppInfo.UsedInstaller.InnoSetup => VersionInformation.InstallerVersion.InnoSetup,
					IAppInfo.UsedInstaller.MacOs => VersionInformation.InstallerVersion.MacOS,
					_ => VersionInformation.InstallerVersion.Unknown,
				}
			};
		}

		public void Dispose()
		{
		}
	}
}
