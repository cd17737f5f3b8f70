using System;

namespace Obvobex.Altrix.Model
{
	#region ExtraPalletWeightSCRAPEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events of <see cref="ExtraPalletWeightSCRAP"/>.
	/// </summary>
	public class ExtraPalletWeightSCRAPEventArgs : System.EventArgs
	{
		#region Private Variables
		/// <summary>
		/// Column is set by both constructors; value stays null when the one-argument constructor
		/// is used.
		/// </summary>
		private ExtraPalletWeightSCRAPColumn column;
		private object value;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Obvobex.Altrix.Model.ExtraPalletWeightSCRAPEventArgs"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="ExtraPalletWeightSCRAP"/> enumerated values.</param>
		public ExtraPalletWeightSCRAPEventArgs(ExtraPalletWeightSCRAPColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Obvobex.Altrix.Model.ExtraPalletWeightSCRAPEventArgs"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="ExtraPalletWeightSCRAP"/> enumerated values.</param>
		/// <param name="value">The new value.</param>
		public ExtraPalletWeightSCRAPEventArgs(ExtraPalletWeightSCRAPColumn column, object value)
		{
			// The raising code decides whether this is the old or the new value; in FormatoTexto,
			// the changing event passes the old value.
			this.column = column;
			this.value = value;
		}

		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Gets the column being changed.
		/// </summary>
		/// <value>One of the <see cref="ExtraPalletWeightSCRAPColumn"/> enumerated values.</value>
		public ExtraPalletWeightSCRAPColumn Column
		{
			get { return this.column; }
		}
    
        	
		/// <summary>
		/// Gets the value of the column being changed.
		/// </summary>
		/// <value>This value should map to the underlying type for the column.</value>
		public object Value
		{
			// Null when no value was supplied, and this does not always mean the column itself is
			// null.
			get { return this.value; }
		}
    
        	
		#endregion
	}
	#endregion	
}
