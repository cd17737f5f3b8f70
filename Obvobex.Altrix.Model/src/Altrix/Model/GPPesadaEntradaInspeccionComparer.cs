using System;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides a strongly-typed <see cref="IComparer{GPPesadaEntradaInspeccion}"/>.
	/// </summary>
	/// <remarks>
	/// Used to compare two <see cref="GPPesadaEntradaInspeccion">GPPesadaEntradaInspeccion</see> based on their properties.
	/// </remarks>
	public class GPPesadaEntradaInspeccionComparer : IComparer<GPPesadaEntradaInspeccion>
	{
		private GPPesadaEntradaInspeccionColumn whichComparison;

		#region Constructors
		/// <summary>
		/// With no column given, whichComparison keeps the enum's first (lowest) defined member.
		/// </summary>
		public GPPesadaEntradaInspeccionComparer()
		{
			this.whichComparison = (GPPesadaEntradaInspeccionColumn)Enum.GetValues(typeof(GPPesadaEntradaInspeccionColumn)).GetValue(0);
		}

		public GPPesadaEntradaInspeccionComparer(GPPesadaEntradaInspeccionColumn column)
		{
			this.whichComparison = column;
		}
		#endregion Constructors

		/// <summary>
		///  Determines whether two <see cref="GPPesadaEntradaInspeccion">GPPesadaEntradaInspeccion</see> instances are <see langword="equal"/> based on their properties.
		/// </summary>
		public bool Equals(GPPesadaEntradaInspeccion a, GPPesadaEntradaInspeccion b)
		{
			// Equality here means equal only on the selected column, not on the whole entity.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Serves as a hash function that is suitable for use in hashing algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns><see cref="Object.GetHashCode">Hash code</see> for the current <see cref="GPPesadaEntradaInspeccion">GPPesadaEntradaInspeccion</see> instance.</returns>
		public int GetHashCode(GPPesadaEntradaInspeccion entity)
		{
			// Uses the entity's own hash, which need not agree with the single-column Equals
			// above; avoid this comparer as a hash-based equality comparer.
			return entity.GetHashCode();
		}

		/// <summary>
		/// This methods allows comparison of two GPPesadaEntradaInspeccions based on their properties.
		/// </summary>
		/// <param name="a">The first GPPesadaEntradaInspeccion object to compare.</param>
		/// <param name="b">The second GPPesadaEntradaInspeccion object to compare.</param>
		/// <returns>0 if equal, or -1 if a &lt; b, or 1 if a &gt; b</returns>
		public int Compare(GPPesadaEntradaInspeccion a, GPPesadaEntradaInspeccion b)
		{
			// A new EntityPropertyComparer is built on every call, keyed by the column name as
			// text, so the enum member names must match property names.
			EntityPropertyComparer entityComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityComparer.Compare(a, b);
		}

		public GPPesadaEntradaInspeccionColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}

	} // End Comparer Class

} // End Namespace
