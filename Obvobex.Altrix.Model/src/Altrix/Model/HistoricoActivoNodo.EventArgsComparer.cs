#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{
	#region Event Argument class

	/// <summary>
	/// Event arguments carrying the column of the HistoricoActivoNodo table and its value.
	///</summary>
	public class HistoricoActivoNodoEventArgs : System.EventArgs
	{
		private HistoricoActivoNodoColumn column;
		private object value;

		/// <summary>
		/// Value stays null when only the column is given.
		/// </summary>
		public HistoricoActivoNodoEventArgs(HistoricoActivoNodoColumn column)
		{
			this.column = column;
		}

		public HistoricoActivoNodoEventArgs(HistoricoActivoNodoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public HistoricoActivoNodoColumn Column
		{
			get { return this.column; }
		}

		public object Value
		{
			get { return this.value; }
		}
	}
	
	#endregion Event Argument class
	
	#region SortComparer class
	/// <summary>
	/// A generic comparer object used for sorting/comparing HistoricoActivoNodo instances.
	///</summary>
	public class HistoricoActivoNodoComparer : System.Collections.Generic.IComparer<HistoricoActivoNodo>
    {
		private HistoricoActivoNodoColumn whichComparison;
		
		/// <summary>
		/// Without a column, WhichComparison keeps the enum's first (lowest) defined member.
		/// </summary>
		public HistoricoActivoNodoComparer()
		{
			this.whichComparison = (HistoricoActivoNodoColumn)System.Enum.GetValues(typeof(HistoricoActivoNodoColumn)).GetValue(0);
		}

		public HistoricoActivoNodoComparer(HistoricoActivoNodoColumn column)
		{
			WhichComparison = column;
		}
		
		/// <summary>
		/// Two records count as equal when they compare equal on the selected column.
		/// </summary>
		public bool Equals(HistoricoActivoNodo a, HistoricoActivoNodo b)
		{
			return Compare(a,b) == 0;
		}
		
		/// <summary>
		/// Uses the entity's own hash, which may not agree with Equals.
		/// </summary>
		public int GetHashCode(HistoricoActivoNodo entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(HistoricoActivoNodo a, HistoricoActivoNodo b)
		{
			// The enum name is used as the property name, so enum member names must match entity
			// properties.
			var comparer = new EntityPropertyComparer(WhichComparison.ToString());
			return comparer.Compare(a, b);
		} // end of Compare

		public HistoricoActivoNodoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	} // end of HistoricoActivoNodoComparer
	#endregion
}
