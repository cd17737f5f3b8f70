using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Provides a type-safe object property comparison class for <see cref="Operacion"/> class.
	///</summary>
	public class OperacionComparer : System.Collections.Generic.IComparer<Operacion>
	{
		OperacionColumn whichComparison;

		///<summary>
		/// Constructs an instance of the class.
		///</summary>
		public OperacionComparer()
		{
			this.whichComparison = (OperacionColumn)System.Enum.GetValues(typeof(OperacionColumn)).GetValue(0);
		}

		///<summary>
		/// Constructs an instance of the class.
		///</summary>
		public OperacionComparer(OperacionColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Two records count as equal when their values in the WhichComparison column compare
		/// equal, not when they are the same object.
		/// </summary>
		public bool Equals(Operacion a, Operacion b)
		{
			return (this.Compare(a, b) == 0);
		}
		
		public int GetHashCode(Operacion entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(Operacion a, Operacion b)
		{
			// The column's enum name is used as the property name to compare by, so enum members
			// must match Operacion property names.
			EntityPropertyComparer comp = new EntityPropertyComparer(this.whichComparison.ToString());
			return comp.Compare(a, b);	
		}

		public OperacionColumn WhichComparison
		{
			get{ return whichComparison; }
			set{ whichComparison = value; }
		}
	}
}
