namespace Obvobex.Altrix.Model
{
	#region Using Directives
	using Altrix;
	#endregion

	/// <summary>
	///		ArchivoNodoActivoComparer
	/// </summary>
	public class ArchivoNodoActivoComparer : System.Collections.Generic.IComparer<ArchivoNodoActivo>
	{		
		/// <summary>
		///		Initializes a new instance of the <see cref="ArchivoNodoActivoComparer"/> class.
		/// </summary>
		public ArchivoNodoActivoComparer()
		{
			this.whichComparison = (ArchivoNodoActivoColumn)System.Enum.GetValues(typeof(ArchivoNodoActivoColumn)).GetValue(0);
		}
		
		/// <summary>
		///		This version allows code to specify what property to use
		///		when sorting instead of hard coding it for the whole class.
		/// </summary>
		public ArchivoNodoActivoComparer(ArchivoNodoActivoColumn column)
		{
			this.whichComparison = column;
		}
	
		#region Compare, Equals 
		
		/// <summary>
		/// Compare current instance of  with another instance of the same type.
		/// </summary>
		public bool Equals(ArchivoNodoActivo a, ArchivoNodoActivo b)
		{			
			// Two entities count as equal when the selected column compares as zero. That column
			// is not necessarily the full key.
			return (Compare(a, b) == 0);
		}

		/// <summary>
		/// Returns the hash code of the given entity.
		/// </summary>
		public int GetHashCode(ArchivoNodoActivo entity)
		{
			// Hashes both ids, while Equals checks only the selected column. Entities equal on one
			// column can still hash differently.
			return entity.GetHashCode();
		}
		
		
		/// <summary>
		/// Compare current instance of  with another instance of the same type.
		/// </summary>
		public int Compare(ArchivoNodoActivo a, ArchivoNodoActivo b)
		{
			// Builds a property comparer on each call, selecting the property by the enum name.
			// Enum names must therefore match property names.
			EntityPropertyComparer entityComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityComparer.Compare(a, b);
		}
		
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the <see cref="ArchivoNodoActivoColumn"/> used to compare <see cref="ArchivoNodoActivo"/> objects.
		/// </summary>
		public ArchivoNodoActivoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion

		#region Private Members
		private ArchivoNodoActivoColumn whichComparison;
		#endregion
	}
}
