/*
 * Orders SGALineaOrdenReetiquetado objects by one column, which is chosen at construction or
 * changed later through WhichComparison. Compare passes the column's enum name to
 * EntityPropertyComparer, and Equals counts two lines as equal when that column compares equal.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Summary description for SGALineaOrdenReetiquetadoComparer.
	/// </summary>
	public class SGALineaOrdenReetiquetadoComparer : IComparer<SGALineaOrdenReetiquetado>
	{
		#region " Private Members "

		private SGALineaOrdenReetiquetadoColumn whichComparison;

		#endregion

		#region " Constructors" 

		/// <summary>
		/// With no column given, whichComparison keeps the enum's first (lowest) defined member, so sorting uses
		/// that column.
		/// </summary>
		public SGALineaOrdenReetiquetadoComparer()
		{
			this.whichComparison = (SGALineaOrdenReetiquetadoColumn)System.Enum.GetValues(typeof(SGALineaOrdenReetiquetadoColumn)).GetValue(0);
		}

		public SGALineaOrdenReetiquetadoComparer(SGALineaOrdenReetiquetadoColumn column)
		{
			this.whichComparison = column;
		}
		#endregion

		#region " Public Methods" 

		/// <summary>
		/// Equality here concerns only the selected column, so two distinct lines with the same
		/// value in that column count as equal.
		/// </summary>
		public bool Equals(SGALineaOrdenReetiquetado a, SGALineaOrdenReetiquetado b)
		{
			return (this.Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Uses the entity's own hash, whatever column is selected.
		/// </summary>
		public int GetHashCode(SGALineaOrdenReetiquetado entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(SGALineaOrdenReetiquetado a, SGALineaOrdenReetiquetado b)
		{
			// The enum member's name is used as the property name, so each column member must
			// match a property of the entity; a new comparer is built on every call.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		#endregion

		#region " Public Properties" 

		/// <summary>
		/// A change applies to every later Compare or Equals call on this instance.
		/// </summary>
		public SGALineaOrdenReetiquetadoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
}
