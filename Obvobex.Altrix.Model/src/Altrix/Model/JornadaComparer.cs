using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Provides a Comparer for Jornada
	/// </summary>
	public class JornadaComparer : IComparer<Jornada>
	{
	
		#region Private attribute
		private  JornadaColumn whichComparison;
		#endregion

		#region Default ( Empty ) Class Constructor

		/// <summary>
		/// Initializes a new instance of the JornadaComparer class.
		/// </summary>
		public JornadaComparer()
			: base()
		{
			this.whichComparison = (JornadaColumn)System.Enum.GetValues(typeof(JornadaColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the JornadaComparer class.
		/// </summary>
		public JornadaComparer(JornadaColumn column)
		 : base()
		{
			this.whichComparison = column;
		}
		#endregion

		#region IComparer<Jornada> Members

		/// <summary>
		/// Indicates whether two Jornada instances compare as equal.
		/// </summary> 
		public bool Equals(Jornada a, Jornada b)
		{
			// Equality here means equal on the chosen column only, so two different shifts with
			// the same value compare as equal.
			return (this.Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Returns the hash code of the given Jornada instance.
		/// </summary> 
		public int GetHashCode(Jornada entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		///	Compares two Jornada instances
		/// </summary>
		public int Compare(Jornada a, Jornada b)
		{
			// A new comparer is built on every call, keyed by the column enum's name, so the enum
			// member names must match property names on Jornada.
			EntityPropertyComparer propertyComparer= new EntityPropertyComparer(this.whichComparison.ToString());
			return propertyComparer.Compare(a, b);
		}
		
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the current instance's ColumnName to use for the comparison.
		/// </summary>
		public JornadaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion

	} // End Class	
	
} // End namespace
