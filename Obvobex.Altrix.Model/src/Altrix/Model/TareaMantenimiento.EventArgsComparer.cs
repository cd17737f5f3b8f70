using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		EventArgs created when a field is changed, added or removed
	/// </summary>
	public class TareaMantenimientoEventArgs : EventArgs
	{
		private TareaMantenimientoColumn column;
		private object value;

		/// <summary>
		///		EventArgs constructor
		/// </summary>
		public TareaMantenimientoEventArgs( TareaMantenimientoColumn column) : base() {
			this.column = column;
		}
		/// <summary>
		///		EventArgs constructor
		/// </summary>
		public TareaMantenimientoEventArgs(TareaMantenimientoColumn column,  object value) : base() {
			this.column = column;
			this.value = value;
		}
		/// <summary>
		///		The field that raised this event
		/// </summary>
		public TareaMantenimientoColumn Column {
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
	///		TareaMantenimientoComparer
	///</summary>
	public class TareaMantenimientoComparer : System.Collections.Generic.IComparer<TareaMantenimiento>
	{
		private TareaMantenimientoColumn whichComparison;

		/// <summary>
		/// Default constructor
		///</summary>
		public TareaMantenimientoComparer()
		{
			this.whichComparison = (TareaMantenimientoColumn)Enum.GetValues(typeof(TareaMantenimientoColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructor
		///</summary>
		public TareaMantenimientoComparer(TareaMantenimientoColumn column)
		{
			// When no column is given, whichComparison keeps the enum's first (lowest) defined member, so a
			// comparer built by the default constructor sorts on that member.
			this.whichComparison = column;
		}

		#region IComparable Members

		/// <summary>
		///  CompareTo
		///</summary>
		public bool Equals(TareaMantenimiento a, TareaMantenimiento b)
		{
			// Equality here means "sorts equal" on the chosen column only, so two tasks with
			// different ids can still be Equals.
			return (this.Compare(a,b) == 0);
		}
		
		/// <summary>
		///  CompareTo
		///</summary>
		public int GetHashCode(TareaMantenimiento entity)
		{
			// The hash comes from the entity rather than the chosen column, so it does not follow
			// the column-based Equals above.
			return  entity.GetHashCode();
		}

		/// <summary>
		///  CompareTo
		///</summary>
		public int Compare(TareaMantenimiento a, TareaMantenimiento b)
		{
			// The column enum's name is passed as the property name, so each enum member must
			// match a public property of TareaMantenimiento exactly.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.WhichComparison.ToString());
			return comparer.Compare(a,b);
		}

		/// <summary>
		/// Gets or sets the WhichComparison property
		///</summary>
		public TareaMantenimientoColumn WhichComparison
		{
			get { return this.whichComparison;}
			set { this.whichComparison = value;}
		}

		#endregion
	}
}
