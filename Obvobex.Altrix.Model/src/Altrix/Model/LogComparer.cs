using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model 
{
	///<summary>
	/// This class represents an <see cref="IComparer{Log}"/> that takes a type of entity 
	/// as well as a ColumnName through its constructor that will be used to compare two <see cref="Log"/> instances.	
	///</summary>
	public class LogComparer : IComparer<Log>
	{
		/// <summary>
		/// Until a column is set this holds the enum's first (lowest) defined member.
		/// </summary>
		LogColumn whichComparison;
		
		///<summary>
		/// Creates a new <see cref="LogComparer"/> instance.
		///</summary>
		public LogComparer()
		{
			whichComparison = (LogColumn)System.Enum.GetValues(typeof(LogColumn)).GetValue(0);
		}
		
		///<summary>
		/// Creates a new <see cref="LogComparer"/> instance.
		///</summary>
		public LogComparer(LogColumn column)
		{
			whichComparison = column;
		}

		#region Equality Members

		/// <summary>
		/// Returns whether or not two <see cref="Log"/> values are equal.
		/// </summary>
		/// <param name="a">The first expression</param>
		/// <param name="b">The second expression</param>
        /// <returns>The result of the comparison</returns>
		public bool Equals(Log a, Log b)
		{
			// Equality means the selected column compares equal, not that the whole record
			// matches.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns the hash code of the specified <see cref="Log"/> instance.
		/// </summary>
		/// <param name="entity">The Entity to get the hash code for.</param>
        /// <returns>The hash code</returns>
		public int GetHashCode(Log entity)
		{
			return entity.GetHashCode();
		}
		#endregion


		#region IComparer<Obvobex.Altrix.Model.Log> Members

		///<summary>
		/// Compares <see cref="Log"/> instances using it <see cref="WhichComparison"/> property.
		///</summary>
		/// <param name="a">The first instance to compare</param>
		/// <param name="b">The second instance to compare</param>
        /// <returns>The result of the comparison</returns>
		public int Compare(Obvobex.Altrix.Model.Log a, Obvobex.Altrix.Model.Log b)
		{
			// The property is chosen by the enum name, so each LogColumn name must match a Log
			// property name. A comparer is created on every call.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());  
			return comparer.Compare(a, b);
		}
		#endregion
		
		///<summary>
		/// Gets the <see cref="LogColumn"/> to compare the entity objects on.
		///</summary>
		public LogColumn WhichComparison
		{
			get{return whichComparison;}
			// Can be changed between sorts to reuse one comparer on a different column.
			set{whichComparison = value;}
		}

	}
}
