/*
 * Supplies a culture name such as "de-DE", which becomes the statistic's interface language.
 */
namespace DeepL.Utilities.Culture
{
	public interface ICurrentCultureInfo
	{
		string CurrentCulture { get; }
	}
}
