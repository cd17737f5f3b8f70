using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Implements the IComparer(Of T) interface for a <see cref="EmpleadoNodo"/> object.
	/// </summary>
	public class EmpleadoNodoComparer :
		IComparer<EmpleadoNodo>
	{
		private EmpleadoNodoColumn whichComparison;
		
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public EmpleadoNodoComparer()
		{
			this.whichComparison = (EmpleadoNodoColumn)System.Enum.GetValues(typeof(EmpleadoNodoColumn)).GetValue(0);
		}

		/// <summary>
		/// Localized constructor that indicates which property to compare 
		/// </summary>
		public EmpleadoNodoComparer(EmpleadoNodoColumn column) 
		{ 
			this.whichComparison = column; 
		}
		
		#endregion

		#region IComparer / IEqualityComparer members
		public bool Equals(EmpleadoNodo a, EmpleadoNodo b) 
		{
			// Equality here means equal on the chosen column only, not equal on every field.
			return (this.Compare(a, b) == 0);
		}

		public int GetHashCode(EmpleadoNodo entity)
		{
			// Hashes the whole entity, so two entities equal on one column can get different
			// hashes.
			return entity.GetHashCode();
		}
		
		public int Compare(EmpleadoNodo a, EmpleadoNodo b) 
		{
			// The column is compared by its property name; the default comparer uses the first
			// enum value.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		#endregion

		public EmpleadoNodoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; } 
		}
	}
}
