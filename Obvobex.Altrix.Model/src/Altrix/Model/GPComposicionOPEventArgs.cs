using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the column change events.
	/// </summary>
	public class GPComposicionOPEventArgs : System.EventArgs
	{

		private GPComposicionOPColumn column;
		/// <summary>
		/// Holds the value passed by the raiser; for the column changing and changed events this is
		/// whatever the caller supplies, and it stays null when the single-argument constructor is
		/// used.
		/// </summary>
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionOPEventArgs"></see>.
		/// </summary>
		/// <param name="column">The column name.</param>
		public GPComposicionOPEventArgs(GPComposicionOPColumn column) {
			// Value is left null here, so handlers must not assume a value is present.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionOPEventArgs"></see>.
		/// </summary>
		/// <param name="column">The column name.</param>
		/// <param name="value">The undergoing value.</param>
		public GPComposicionOPEventArgs(GPComposicionOPColumn column, object value) {
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column name.
		/// </summary>
		/// <value>The column name.</value>
		public GPComposicionOPColumn Column {
			get {return column;}
		}	
		
		/// <summary>
		/// Gets the undergoing value.
		/// </summary>
		/// <value>The value.</value>
		public object Value {
			get {return value;}
		}	

	}



} // end namespace
