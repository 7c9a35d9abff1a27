/*
 * The contract for a disposable step that fills part of a statistic.
 */
using System;

namespace DeepL.Models.Statistics.Enricher
{
	public interface IStatisticEnricher : IDisposable
	{
		void Enrich(Statistic statistic);
	}
}
