using NLog;
using System;
using System.Threading.Tasks;
using Lorraria.Common.Models;

namespace Lorraria.Common.Models.ETL
{
	/// <summary>
	/// Model decoration class used to simplify specification of record lookup semantics when loading.
	/// </summary>
	public class LazyLookup<T> where T : BaseSalesforceModel
	{
		#region --- static members ---

		static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

		#endregion --- static members ---

		#region --- properties ---

		public T Value { get; set; }

		public bool HasValue => null != Value;

		public string EvidenceForLookup { get; set; }

		#endregion --- properties ---

		public static implicit operator string(LazyLookup<T> lookup) => lookup.HasValue ? lookup.Value.ID : null;

		public static implicit operator LazyLookup<T>(string evidence) => new LazyLookup<T>()
		{
			EvidenceForLookup = evidence
		};

		public static implicit operator LazyLookup<T>(T obj) => new LazyLookup<T>()
		{
			Value = obj
		};

		/// <summary>
		/// Evaluates the current Value. If it is not null, it is kept.
		/// Otherwise, the provided delegate is invoked and the response after
		/// the delegate's completion is used to set the Value.
		/// </summary>
		public async Task ResolveWithAsync(Func<LazyLookup<T>, Task<T>> action)
		{
			try
			{
				if (!this.HasValue)
				{
					T result = await action(this);
					this.Value = result;
				}
			}
			catch(Exception ex)
			{
				_logger.Error(ex);
			}
		}

		/// <summary>
		/// Produces a string that serves as a human-readable indicator of this object's current state.
		/// </summary>
		/// <returns>String representing the target type and its current lookup value.</returns>
		public override string ToString()
		{
			return this.HasValue ? $"::{typeof(T).Name}::  {this.Value}" : "<null>";
		}
	}
}
