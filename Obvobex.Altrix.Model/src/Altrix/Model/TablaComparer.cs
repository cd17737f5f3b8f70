using System.Collections.Generic;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The Comparer class for Tabla objects
	/// </summary>
	public class TablaComparer : IComparer<Tabla>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used, so
		/// Compare still runs against that column.
		/// </summary>
		private TablaColumn whichComparison;

		/// <summary>
		/// Constructs a TablaComparer.
		/// </summary>
		public TablaComparer()
		{
			this.whichComparison = (TablaColumn)System.Enum.GetValues(typeof(TablaColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructs a TablaComparer.
		/// </summary>
		public TablaComparer(TablaColumn column) 
		{ 
			this.whichComparison = column;
		}


		#region IEqualityComparer<Tabla> Members

		/// <summary>
		/// Determines whether The specified Tabla objects are equal.
		/// </summary>
		public bool Equals(Tabla a, Tabla b)
		{
			// Equality here means equal on the chosen column only, so two different rows with the
			// same value compare equal.
			return Compare(a, b) == 0;
		}
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		public int GetHashCode(Tabla entity)
		{
			// Uses the entity's own hash, not the compared column, so this hash does not match
			// Equals for items that differ outside that column.
			return entity.GetHashCode();
		}

		#endregion

		#region IComparer<Tabla> Members

		/// <summary>
		/// Compares two Tabla objects
		/// on the specified TablaColumn.
		/// </summary>
		/// <param name="a">An Tabla object to compare.</param>
		/// <param name="b">An Tabla object to compare.</param>
		/// <returns>The value 0 if the two Tablas are equal; -1 or 1 otherwise.</returns>
		public int Compare(Tabla a, Tabla b)
		{
			// A new property comparer is built on every call, naming the column by its enum text,
			// so enum member names must match property names.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return propertyComparer.Compare(a, b);

		}

		/// <summary>
		/// This property allows you to set which column to compare
		/// on when Compare is called.
		/// </summary>
		public TablaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
}
