/*
 * Defines the statistic record that enrichers fill and the example program serialises. Only
 * ClientInformation is created along with the record. VersionInformation and UserInformation stay
 * null until something assigns them. Each enum defaults to its first member.
 */
namespace DeepL.Models.Statistics
{
	public sealed class Statistic
	{
		public string UserId { get; set; }
		public string SessionId { get; set; }
		/// <summary>
		/// Created with the record, so ClientInformation is never null on a fresh Statistic.
		/// </summary>
		public ClientInformation ClientInformation { get; set; } = new ClientInformation();
	}

	public sealed class ClientInformation
	{
		public VersionInformation VersionInformation { get; set; }
		public string InterfaceLanguage { get; set; }
		public UserUiTheme UserUiTheme { get; set; }
		public UserInformation UserInformation { get; set; }
	}

	public sealed class VersionInformation
	{
		/// <summary>
		/// Mirrors IAppInfo.UsedInstaller member for member; the tests expect each to map to its
		/// counterpart here.
		/// </summary>
		public enum InstallerVersion
		{
			Unknown,
			InnoSetup,
			MacOS
		}

		public string AppVersion { get; set; }
		public string AppSemanticVersion { get; set; }
		public string OSVersion { get; set; }
		public string EnvironmentVersion { get; set; }
		public string CoreDesktopVersion { get; set; }
		public string CoreAppVersion { get; set; }
		public string CoreRegistryVersion { get; set; }
		public bool IsApp64Bit { get; set; }
		public bool IsOs64Bit { get; set; }
		public InstallerVersion Installer { get; set; }
	}

	public sealed class UserInformation
	{
		public bool IsProUser { get; set; }
		public bool IsSsoUser { get; set; }
	}

	/// <summary>
	/// System is the default, so a theme that is never set reads as System.
	/// </summary>
	public enum UserUiTheme
	{
		System,
		Light,
		Dark
	}
}
