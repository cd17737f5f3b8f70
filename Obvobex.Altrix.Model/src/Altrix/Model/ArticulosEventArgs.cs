using System;
namespace Obvobex.Altrix.Model
{
	///<summary>Event args used in events related to the entity 'Articulos'.</summary>
	public class ArticulosEventArgs : EventArgs
	{
		/// <summary>
		/// Set once by a constructor and exposed read-only through Column.
		/// </summary>
		private ArticulosColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so Value being null does not
		/// mean the old value was null.
		/// </summary>
		private object value;
		///<summary>Constructor. </summary>
		public ArticulosEventArgs(Obvobex.Altrix.Model.ArticulosColumn column)
		{
			this.column = column;
		}

		///<summary>Constructor. </summary>
		public ArticulosEventArgs(Obvobex.Altrix.Model.ArticulosColumn column, object value)
		{
			this.column = column;
			// Stored as an object, so a value type such as a decimal price arrives boxed and must
			// be unboxed to its exact type.
			this.value = value;
		}

		///<summary>A reference to the changed column. </summary>
		public Obvobex.Altrix.Model.ArticulosColumn Column { get { return this.column; } }

		/// <summary>For property changes, contains the oldValue.</summary>
		public object Value { get { return this.value; } }
				
	} //ArticulosEventArgs
}
