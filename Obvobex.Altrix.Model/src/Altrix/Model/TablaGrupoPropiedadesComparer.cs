using System.Collections.Generic;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The Comparer class for TablaGrupoPropiedades objects
	/// </summary>
	public class TablaGrupoPropiedadesComparer : IComparer<TablaGrupoPropiedades>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used.
		/// </summary>
		private TablaGrupoPropiedadesColumn whichComparison;

		/// <summary>
		/// Constructs a TablaGrupoPropiedadesComparer.
		/// </summary>
		public TablaGrupoPropiedadesComparer()
		{
			this.whichComparison = (TablaGrupoPropiedadesColumn)System.Enum.GetValues(typeof(TablaGrupoPropiedadesColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructs a TablaGrupoPropiedadesComparer.
		/// </summary>
		public TablaGrupoPropiedadesComparer(TablaGrupoPropiedadesColumn column) 
		{ 
			this.whichComparison = column;
		}


		#region IEqualityComparer<TablaGrupoPropiedades> Members

		/// <summary>
		/// Determines whether The specified TablaGrupoPropiedades objects are equal.
		/// </summary>
		public bool Equals(TablaGrupoPropiedades a, TablaGrupoPropiedades b)
		{
			// Equal means equal on the chosen column only, not on all three values.
			return Compare(a, b) == 0;
		}
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		public int GetHashCode(TablaGrupoPropiedades entity)
		{
			// Uses the entity hash over all three values, so items equal on one column can still
			// hash differently.
			return entity.GetHashCode();
		}

		#endregion

		#region IComparer<TablaGrupoPropiedades> Members

		/// <summary>
		/// Compares two TablaGrupoPropiedades objects
		/// on the specified TablaGrupoPropiedadesColumn.
		/// </summary>
		/// <param name="a">An TablaGrupoPropiedades object to compare.</param>
		/// <param name="b">An TablaGrupoPropiedades object to compare.</param>
		/// <returns>The value 0 if the two TablaGrupoPropiedadess are equal; -1 or 1 otherwise.</returns>
		public int Compare(TablaGrupoPropiedades a, TablaGrupoPropiedades b)
		{
			// The enum text is used as the property name, so enum member names must match the
			// entity's properties. A new comparer is built per call.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return propertyComparer.Compare(a, b);

		}

		/// <summary>
		/// This property allows you to set which column to compare
		/// on when Compare is called.
		/// </summary>
		public TablaGrupoPropiedadesColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
}
