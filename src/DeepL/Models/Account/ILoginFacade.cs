/*
 * Defines the current-user source and the user types; UserSso derives from User.
 */
namespace DeepL.Models.Account
{
	public interface ILoginFacade
	{
		User CurrentUser { get; }
	}

	public class User
	{
		public bool IsLoggedIn { get; set; }
	}

	public class UserSso : User
	{
	}
}
