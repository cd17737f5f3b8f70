using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compares two <see cref="ComandoProgramado"/> instances.
	/// </summary>
	public class ComandoProgramadoComparer : IComparer<ComandoProgramado>
	{
		/// <summary>
		/// Defaults to the enum's first-valued member when the parameterless constructor is used.
		/// </summary>
		private ComandoProgramadoColumn whichComparison;
		/// <summary>
		/// Initializes an instance of the <see cref="ComandoProgramadoComparer"/> class.
		/// </summary>
		public ComandoProgramadoComparer()
		{
			this.whichComparison = (ComandoProgramadoColumn)System.Enum.GetValues(typeof(ComandoProgramadoColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes an instance of the <see cref="ComandoProgramadoComparer"/> class.
		/// </summary>
		/// <param name="column">A <see cref="ComandoProgramadoColumn"/> to compare with.</param>
		public ComandoProgramadoComparer(ComandoProgramadoColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether two entities are equal.
		/// </summary>
		/// <param name="a">The first object of type <see cref="ComandoProgramado"/> to compare.</param>
		/// <param name="b">The second object of type <see cref="ComandoProgramado"/> to compare.</param>
		public bool Equals(ComandoProgramado a, ComandoProgramado b)
		{
			// Equality here means the chosen column alone compares equal.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns the hash code of an entity.
		/// </summary>
		/// <param name="entity">The object of type <see cref="ComandoProgramado"/> to calculate a hash code for.</param>
		public int GetHashCode(ComandoProgramado entity)
		{
			return entity.GetHashCode();
		}
  
		/// <summary>
		/// Compares two entities.
		/// </summary>
		public int Compare(ComandoProgramado a, ComandoProgramado b)
		{
			// The column name must equal a property name on ComandoProgramado for the lookup to
			// work.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the <see cref="ComandoProgramadoColumn"/> to compare by.
		/// </summary>
		public ComandoProgramadoColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}

			set
			{
				whichComparison = value;
			}
		}
		
	} // End Comparer Class

}
