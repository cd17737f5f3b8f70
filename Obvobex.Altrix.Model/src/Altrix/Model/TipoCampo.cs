using System;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Business object for a field type.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoCampo : TipoCampoBase
	{
		/// <summary>
		///		Initializes a new instance of the <see cref="TipoCampo"/> class.
		/// </summary>
		public TipoCampo()
		{
		}
	}
}


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		EventArgs created when a field is changed, added or removed
	/// </summary>
	public class TipoCampoEventArgs : EventArgs
	{
		private TipoCampoColumn column;
		private object value;

		/// <summary>
		///		EventArgs constructor
		/// </summary>
		public TipoCampoEventArgs( TipoCampoColumn column) : base() {
			this.column = column;
		}
		/// <summary>
		///		EventArgs constructor
		/// </summary>
		public TipoCampoEventArgs(TipoCampoColumn column,  object value) : base() {
			this.column = column;
			this.value = value;
		}
		/// <summary>
		///		The field that raised this event
		/// </summary>
		public TipoCampoColumn Column {
			get { return this.column; }
		}

		/// <summary>
		///		The value that changed
		/// </summary>
		public object Value {
			get { return this.value; }
		}

	}//End Event Args Class
}


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		TipoCampoComparer
	///</summary>
	public class TipoCampoComparer : System.Collections.Generic.IComparer<TipoCampo>
	{
		private TipoCampoColumn whichComparison;

		/// <summary>
		/// Default constructor
		///</summary>
		public TipoCampoComparer()
		{
			this.whichComparison = (TipoCampoColumn)Enum.GetValues(typeof(TipoCampoColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructor
		///</summary>
		public TipoCampoComparer(TipoCampoColumn column)
		{
			// The default constructor leaves the enum's first (lowest) defined member as the sort column.
			this.whichComparison = column;
		}

		#region IComparable Members

		/// <summary>
		///  CompareTo
		///</summary>
		public bool Equals(TipoCampo a, TipoCampo b)
		{
			// Two field types count as equal when they tie on the chosen column alone.
			return (this.Compare(a,b) == 0);
		}
		
		/// <summary>
		///  CompareTo
		///</summary>
		public int GetHashCode(TipoCampo entity)
		{
			// The hash ignores the chosen column, so it can differ for items this comparer calls
			// equal.
			return  entity.GetHashCode();
		}

		/// <summary>
		///  CompareTo
		///</summary>
		public int Compare(TipoCampo a, TipoCampo b)
		{
			// The enum member's name is used as the property name, so it must match a TipoCampo
			// property exactly.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.WhichComparison.ToString());
			return comparer.Compare(a,b);
		}

		/// <summary>
		/// Gets or sets the WhichComparison property
		///</summary>
		public TipoCampoColumn WhichComparison
		{
			get { return this.whichComparison;}
			set { this.whichComparison = value;}
		}

		#endregion
	}
}
