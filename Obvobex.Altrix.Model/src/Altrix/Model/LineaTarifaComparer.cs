namespace Obvobex.Altrix.Model
{	
	#region LineaTarifaComparer
	/// <summary>
	/// IComparer for LineaTarifa objects
	/// </summary>
	public class LineaTarifaComparer : System.Collections.Generic.IComparer<LineaTarifa>
	{
		/// <summary>
		/// The default value is the first member of LineaTarifaColumn when the parameterless
		/// constructor is used.
		/// </summary>
		LineaTarifaColumn whichComparison;
		
		/// <summary>
		/// Parameterless constructor for LineaTarifaComparer
		/// </summary>
		public  LineaTarifaComparer()
		{
			this.whichComparison = (LineaTarifaColumn)System.Enum.GetValues(typeof(LineaTarifaColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Parameterized constructor for LineaTarifaComparer
		/// </summary>
		public LineaTarifaComparer(LineaTarifaColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Two lines are equal when they compare equal on the chosen column only.
		/// </summary>
		public bool Equals(LineaTarifa a, LineaTarifa b)
		{
			return this.Compare(a, b) == 0;
		}
		
		public int GetHashCode(LineaTarifa entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compare method should support all columns as a switch.. use EntityPropertyComparer to do the dirty work.
		/// </summary>
		public int Compare(LineaTarifa a, LineaTarifa b)
		{
			// The column name is used as the property name, so every LineaTarifaColumn member must
			// match a property of LineaTarifa.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());				
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the desired column to compare on
		/// </summary>
		public LineaTarifaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
}
