#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

#endregion


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// An <see cref="System.Collections.Generic.IComparer{T}"/> implementation for the <see cref="Consulta"/> class.
	/// </summary>
	public class ConsultaComparer : IComparer<Consulta>
	{
		/// <summary>
		/// The ConsultaColumn to use for comparing
		/// </summary>
		private ConsultaColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ConsultaComparer"/> class.
		/// </summary>
		public ConsultaComparer()
		{
			this.whichComparison = (ConsultaColumn)Enum.GetValues(typeof(ConsultaColumn)).GetValue(0);
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsultaComparer"/> class.
        /// </summary>
        /// <param name="column">The column to compare by.</param>
		public ConsultaComparer(ConsultaColumn column)
		{
			// The default constructor uses the enum's first defined member.
			this.whichComparison = column;
		}

		#region IComparer<Consulta> Members

		/// <summary>
		/// Determines whether the specified <see cref="Consulta"/> instances are considered equal.
		/// </summary>
		/// <param name="a">The first <see cref="Consulta"/> to compare.</param>
		/// <param name="b">The second <see cref="Consulta"/> to compare.</param>
		/// <returns><c>true</c> if both objects are considered equal, otherwise <c>false</c>.</returns>
		public bool Equals(Consulta a, Consulta b)
		{
			// Equality here means equal on the chosen column only, not on all values.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="entity">The <see cref="Consulta"/> for which a hash code is
		/// to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(Consulta entity)
		{
			// Value-based hash of all columns, which does not match the single-column Equals
			// above.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// 	Compares the two specified <see cref="Consulta"/> instances.
		/// </summary>
		/// <param name="a">The first <see cref="Consulta"/> to compare.</param>
		/// <param name="b">The second <see cref="Consulta"/> to compare.</param>
		/// <returns>An <see cref="int"/> indicating whether the first <see cref="Consulta"/> is less than, equal, or greater 
		/// than the second <see cref="Consulta"/>.</returns>
		public int Compare(Consulta a, Consulta b)
		{
			// The enum name is used as a property name, so each enum member must match a property
			// of Consulta.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}
		#endregion
		
		/// <summary>
		/// Gets or sets which <see cref="Obvobex.Altrix.Model.ConsultaColumn"/> to use when comparing.
		/// </summary>
		public ConsultaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}//End Class

} // end namespace
