using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DeepL.tests")]

namespace DeepL.Models.Statistics.Enricher
{
	internal class AssemblyInfo
	{
	}
}
