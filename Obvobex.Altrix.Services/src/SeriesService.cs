/*
 * Hands out successive values of stored numbering series and keeps each series' last number and
 * last-use time. Public getters resolve a series by id (plain or wrapped as "{serie:...}"), create
 * one with defaults when none is found, advance it through UpdateSeriesValue and persist it with
 * the base-class Save. Advancing runs the series' script when it has one, returns the initial
 * number on first use, delegates numeric stored series to Increment, and otherwise bumps the last
 * run of digits in the text. Pattern values are computed on series that are never saved, and Reset
 * clears the last number so numbering restarts.
 */
namespace Obvobex.Altrix.Services
{
	using System;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Services;
	using System.Text.RegularExpressions;
	using Obvobex.Altrix.Services.Utilities;

	/// <summary>
	/// Service that hands out and maintains the values of numbering series.
	/// </summary>
	[CLSCompliant(true)]
	public class SeriesService : Obvobex.Altrix.Services.SeriesServiceBase
	{
		/// <summary>
		/// Created on the first read of Instance and returned on every later read.
		/// </summary>
		private static SeriesService instance;

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SeriesService"/> class.
		/// </summary>
		public SeriesService()
		{
		}
		#endregion Constructors

		#region Main methods
		/// <summary>
		/// Steps a recoverable series back by one increment only when value equals its last
		/// handed-out number, so only the most recent value can be returned. The transaction is
		/// completed on both paths, and false is returned when nothing is recovered.
		/// </summary>
		public bool RecoverValue(string idSerie, string value)
		{
			using (var tran = new AxTransaction())
			{
				var serie = this.GetSerie(idSerie);
				if (serie != null && serie.CanRecover && serie.UltimoNumeroSerie != null && serie.UltimoNumeroSerie.Equals(value))
				{
					// Passing decrement forces the text branch even for numeric series, so a last
					// number of "12" with increment 1 becomes "11".
					this.UpdateSeriesValue(serie, true);
					this.Save(serie);
					tran.Complete();
					return true;
				}
				tran.Complete();
			}
			return false;
		}
		#endregion Main methods

		#region Series Update Methods
		private void UpdateSeriesValue(Series serie)
		{
			this.UpdateSeriesValue(serie, false);
		}

		private void UpdateSeriesValue(Series serie, bool decrement)
		{
			this.UpdateSeriesValue(serie, decrement, true);
		}

		private void UpdateSeriesValue(Series serie, bool decrement, bool isDBSerie)
		{
			string numero = null;

			// A zero increment is replaced by 1 on the series itself, so the change is persisted
			// when the series is saved.
			if (serie.IncrementoSerie == 0)
			{
				serie.IncrementoSerie = 1;
			}

			// A scripted series gets its new value from the script; only the last-use time is
			// stamped here.
			if (serie.IdScript.HasValue)
			{
				ScriptManager.Execute(serie.IdScript.Value, serie);
				serie.UltimaFechaUso = DateTime.Now;
				return;
			}

			// On first use the initial number itself is returned, not the initial number plus the
			// increment.
			if (string.IsNullOrEmpty(serie.UltimoNumeroSerie))
			{
				if (String.IsNullOrEmpty(serie.NumeroSerieInicial))
				{
					serie.NumeroSerieInicial = "1";
				}
				numero = serie.NumeroSerieInicial;
			}
			else
			{
				if (serie.IsNumeric && !decrement)
				{
					if (isDBSerie)
					{
						Increment(serie.IdSerie, ref numero);
					}
					else
					{
						// Plain integer arithmetic that drops leading zeros, e.g. "41" with
						// increment 2 gives "43".
						numero = (Convert.ToInt32(serie.UltimoNumeroSerie) + serie.IncrementoSerie).ToString();
					}
				}
				else
				{
					// The repeated group records every leading letters-and-digits run, and the
					// last digits capture is the one that changes. For "INV-2024/007" it is "007"
					// at index 9, so the result is "INV-2024/008".
					Regex regex = new Regex(@"^((?<letters>\D+)?(?<digits>\d+))+", RegexOptions.Compiled | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace | RegexOptions.IgnoreCase);
					// Text without a leading digit run, such as "ABC", leaves numero null. The
					// last number is then cleared and the next call restarts from the initial
					// number.
					if (regex.IsMatch(serie.UltimoNumeroSerie))
					{
						Match match = regex.Match(serie.UltimoNumeroSerie);

						Capture digits = match.Groups["digits"].Captures[match.Groups["digits"].Captures.Count - 1];
						double increment = serie.IncrementoSerie;
						if (decrement)
						{
							increment *= -1;
						}
						double d = Convert.ToDouble(digits.Value) + increment;
						string prefijo = digits.Index > 0 ? serie.UltimoNumeroSerie.Substring(0, digits.Index) : "";
						string sufijo = (digits.Index + digits.Length) < serie.UltimoNumeroSerie.Length ? serie.UltimoNumeroSerie.Substring(digits.Index + digits.Length) : "";

						// Padding keeps the width but never truncates. "A12B" becomes "A13B",
						// "099" becomes "100", and "999" grows to "1000".
						numero = string.Format("{0}{1}{2}", prefijo, d.ToString().PadLeft(digits.Length, '0'), sufijo);
					}
				}
			}

			serie.UltimoNumeroSerie = numero;
			serie.UltimaFechaUso = DateTime.Now;
		}

		#endregion Series Update Methods

		#region	Get Serie Methods

		#region CreateSerie
		private Series CreateSerie(string idSerie)
		{
			return this.CreateSerie(idSerie, null);
		}

		private Series CreateSerie(string idSerie, string numeroSerieInicial)
		{
			var serie = new Series();
			serie.IdSerie = this.GetIdSerie(idSerie);
			serie.Descripcion = "Auto generated -> " + serie.IdSerie;
			serie.IncrementoSerie = 1;
			// Auto-created series start at "0", so their first returned value is "0".
			serie.NumeroSerieInicial = string.IsNullOrEmpty(numeroSerieInicial) ? "0" : numeroSerieInicial;
			serie.NumeroSerieFinal = "999999999";
			serie.IsNumeric = true;
			serie.CanRecover = true;
			serie.UltimoNumeroSerie = null;
			serie.UltimaFechaUso = DateTime.Now;
			return serie;
		}
		#endregion CreateSerie

		#region Generic
		public long GetNextNumericValue(string idSerie)
		{
			// When no Series row exists, GetNextValue creates and saves the series. Otherwise
			// Increment advances the stored series by id.
			string numeroSerie = QueryService.ExecuteScalar<string>("Series", "IdSerie", idSerie);
			string ultimoValor = null;

			if (numeroSerie == null)
			{
				ultimoValor = this.GetNextValue(idSerie);
			}
			else
			{
				this.Increment(idSerie, ref ultimoValor);
			}

			return Convert.ToInt64(ultimoValor);
		}

		public string GetNextValue(string idSerie)
		{
			return this.GetNextValue(idSerie, null);
		}

		public string GetNextValue(string idSerie, string numeroSerieInicial)
		{
			Series serie = this.GetSerie(idSerie);
			if (serie == null)
			{
				serie = this.CreateSerie(idSerie, numeroSerieInicial);
			}
			return this.GetNextValue(serie);
		}

		public string GetNextValueByGroup(string grupo, string idSerie)
		{
			return this.GetNextValueByGroup(grupo, idSerie, null);
		}

		public string GetNextValueByGroup(string grupo, string idSerie, string numeroSerieInicial)
		{
			Series serie = this.GetSerie(idSerie);
			// Groups are compared case-insensitively. On a mismatch a new series is built under
			// the same id with the requested group, and a null group on either side keeps the
			// existing series.
			if (serie != null && serie.GrupoSerie != null && grupo != null && serie != null && serie.GrupoSerie.ToUpper() != grupo.ToUpper())
			{
				serie = null;
			}
			if (serie == null)
			{
				serie = this.CreateSerie(idSerie, numeroSerieInicial);
				serie.GrupoSerie = grupo;
			}
			return this.GetNextValue(serie);
		}

		private string GetNextValue(Series serie)
		{
			this.UpdateSeriesValue(serie);
			this.Save(serie);
			return serie.UltimoNumeroSerie;
		}

		public string GetNextPatternValue(string idSerie, string patternSerie)
		{
			string result = null;
			this.GetNextPatternValue(idSerie, patternSerie, out result);
			return result;
		}

		public Series GetNextPatternValue(string idSerie, string patternSerie, out string value)
		{
			// The series is built in memory and never saved. Its last number is set to the pattern
			// so the text branch increments it, e.g. "A009" yields "A010".
			var serie = this.CreateSerie(idSerie);
			serie.NumeroSerieInicial = patternSerie;
			serie.IsNumeric = false;
			serie.UltimoNumeroSerie = patternSerie;
			value = this.GetNextPatternValue(serie);
			return serie;
		}

		public string GetNextPatternValue(Series serie)
		{
			if (serie == null)
			{
				return null;
			}

			// Calling this again with the returned series continues the sequence without
			// persisting anything.
			this.UpdateSeriesValue(serie, false, false);
			return serie.UltimoNumeroSerie;
		}
		#endregion Generic

		private Series GetSerie(string idSerie)
		{
			if (idSerie == null)
			{
				return null;
			}
			else
			{
				return this.GetByIdSerie(this.GetIdSerie(idSerie));
			}
		}

		private string GetIdSerie(string serie)
		{
			if (serie == null)
			{
				return null;
			}
			else if (serie.StartsWith("{serie:"))
			{
				// "{serie:ABC}" gives "ABC". The final character is dropped without checking that
				// it is "}".
				string idSerie = serie.Substring("{serie:".Length);
				idSerie = idSerie.Substring(0, idSerie.Length - 1);
				return idSerie;
			}
			else
			{
				return serie;
			}
		}

		public TList<Series> GetByGrupoSerie(string grupoSerie)
		{
			// Single quotes in the group are doubled, so they stay inside the quoted filter value,
			// and null is searched as an empty group.
			return this.Search("GrupoSerie='" + (grupoSerie ?? string.Empty).Replace("'", "''") + "'", null) as TList<Series>;
		}

		#endregion Get Serie Methods

		#region Reset Methods
		/// <summary>
		/// Reset a serie so that it starts again from its initial number
		/// </summary>
		/// <param name="idSerie">Serie number</param>
		public void Reset(string idSerie)
		{
			this.Reset(this.GetSerie(idSerie));
		}

		/// <summary>
		/// Reset a serie so that it starts again from its initial number
		/// </summary>
		/// <param name="serie">Serie to reset</param>
		public void Reset(Series serie)
		{
			if (serie != null)
			{
				// A cleared last number makes the next advance take the initial-number branch.
				serie.UltimoNumeroSerie = null;
				this.Save(serie);
			}
		}

		/// <summary>
		/// Reset a serie if it has not been used since the given date
		/// </summary>
		/// <param name="idSerie">Serie number</param>
		/// <param name="date">lastUse Date Limit</param>
		public void ResetIfOlderThan(string idSerie, DateTime date)
		{
			var serie = this.GetSerie(idSerie);
			// Series with no recorded last use are not reset.
			if (serie != null && serie.UltimaFechaUso != null && serie.UltimaFechaUso.Value < date)
			{
				this.Reset(serie);
			}
		}
		#endregion Reset Methods

		public static SeriesService Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new SeriesService();
				}
				return instance;
			}
		}
	}
}
