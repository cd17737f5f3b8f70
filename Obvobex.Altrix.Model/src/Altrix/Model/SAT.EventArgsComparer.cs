namespace Obvobex.Altrix.Model
{
	public class SATEventArgs: System.EventArgs
	{
		private SATColumn column;
		private object value;

		public SATEventArgs(SATColumn column)
			: base()
		{
			this.column = column;
		}
		
		public SATEventArgs(SATColumn column, object value)
			: base()
		{
			this.column = column;
			this.value = value;
		}

		public SATColumn Column
		{
			get
			{
				return column;
			}
		}

		public object Value
		{
			get
			{
				return value;
			}
		}
	}
	
	/// <summary>
	/// Generic class that can be used for sorting SAT entities
	/// </summary>
	public class SATComparer : System.Collections.Generic.IComparer<SAT>
	{
		SATColumn whichComparison;

		public SATComparer()
		{
			this.whichComparison = (SATColumn)System.Enum.GetValues(typeof(SATColumn)).GetValue(0);
		}

		public SATComparer(SATColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Two entities count as equal when the chosen column compares as zero, even if they are
		/// different records.
		/// </summary>
		public bool Equals(SAT a, SAT b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Uses the entity's own hash, so it need not agree with Equals for entities sharing a
		/// column value.
		/// </summary>
		public int GetHashCode(SAT entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(SAT a, SAT b)
		{
			// A new property comparer is built on every call, naming the column by its enum name;
			// a comparer made with the parameterless constructor compares by the enum's first (lowest)
			// defined member.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		/// <summary>
		///  This is the column by which the comparison
		///  between two objects of type SAT is made
		/// </summary>
		public SATColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
}
