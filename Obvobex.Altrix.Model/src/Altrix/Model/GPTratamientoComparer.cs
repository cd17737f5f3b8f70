using System;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides a strongly-typed <see cref="IComparer{GPTratamiento}"/>.
	/// </summary>
	/// <remarks>
	/// Used to compare two <see cref="GPTratamiento">GPTratamiento</see> based on their properties.
	/// </remarks>
	public class GPTratamientoComparer : IComparer<GPTratamiento>
	{
		private GPTratamientoColumn whichComparison;

		#region Constructors
		public GPTratamientoComparer()
		{
			this.whichComparison = (GPTratamientoColumn)Enum.GetValues(typeof(GPTratamientoColumn)).GetValue(0);
		}

		public GPTratamientoComparer(GPTratamientoColumn column)
		{
			this.whichComparison = column;
		}
		#endregion Constructors

		/// <summary>
		///  Determines whether two <see cref="GPTratamiento">GPTratamiento</see> instances are <see langword="equal"/> based on their properties.
		/// </summary>
		public bool Equals(GPTratamiento a, GPTratamiento b)
		{
			// Equal means equal on the selected column only.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Serves as a hash function that is suitable for use in hashing algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns><see cref="Object.GetHashCode">Hash code</see> for the current <see cref="GPTratamiento">GPTratamiento</see> instance.</returns>
		public int GetHashCode(GPTratamiento entity)
		{
			// Uses the entity hash, which can differ for items that are equal on the selected
			// column.
			return entity.GetHashCode();
		}

		/// <summary>
		/// This methods allows comparison of two GPTratamientos based on their properties.
		/// </summary>
		/// <param name="a">The first GPTratamiento object to compare.</param>
		/// <param name="b">The second GPTratamiento object to compare.</param>
		/// <returns>0 if equal, or -1 if a &lt; b, or 1 if a &gt; b</returns>
		public int Compare(GPTratamiento a, GPTratamiento b)
		{
			// Builds a fresh EntityPropertyComparer on each call from the column name, so enum
			// names must match property names.
			EntityPropertyComparer entityComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityComparer.Compare(a, b);
		}

		public GPTratamientoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}

	} // End Comparer Class

} // End Namespace
