/*
 * Describes the running application's versions, user id and installer kind. The UsedInstaller enum
 * spells its macOS member MacOs, unlike MacOS in VersionInformation.
 */
namespace DeepL.Models.App
{
	public interface IAppInfo
	{
		enum UsedInstaller
		{
			Unknown,
			InnoSetup,
			MacOs
		}

		string UserId { get; }
		string Version { get; }
		string SemanticVersion { get; }
		string OSVersion { get; }
		string EnvironmentVersion { get; }
		string CoreDesktopCliVersion { get; }
		string CoreAppCliVersion { get; }
		string CoreRegistryVersion { get; }
		UsedInstaller Installer { get; }
	}
}
