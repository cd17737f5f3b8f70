using System;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides the <see cref="LineaEmpleadoParteOFProvider"/> events and the values of the LineaEmpleadoParteOF columns  
	/// 
	/// Table "dbo.LineaEmpleadoParteOF"
	/// <para>Primary Key Columns: 
	///	IdLineaEmpleadoParteOF
	/// </para>
	///	</summary>
	public class LineaEmpleadoParteOFEventArgs : System.EventArgs
	{	
		#region Constructors

		/// <summary>		
		///  Initializes a new instance of the <see cref="LineaEmpleadoParteOFEventArgs"/> class.
		/// </summary>
		public LineaEmpleadoParteOFEventArgs( LineaEmpleadoParteOFColumn column )
		{	
			// Only the column is set; Value stays null, so handlers cannot tell a missing value
			// from a null one.
			this.column = column;
		}
		
		/// <summary>
		///  Initializes a new instance of the <see cref="LineaEmpleadoParteOFEventArgs"/> class.
		/// </summary>
		public LineaEmpleadoParteOFEventArgs( LineaEmpleadoParteOFColumn column, object value )
		{
			// Value carries whatever the raiser passes; the entity setters pass the old value when
			// changing and the new value when changed.
			this.column = column;			
			this.value = value;
		}
		
		#endregion Constructors
		
		#region Properties
		
	  	/// <summary>
		/// Gets column.
		/// </summary>
		/// <value>The column.</value>
		public LineaEmpleadoParteOFColumn Column
		{
			get {return column;}
		}
		
		/// <summary>
		/// Gets value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get {return value;}
		}

		#endregion Properties
		
		#region Data Members
		
		private LineaEmpleadoParteOFColumn column;
		private object value;
		#endregion
	}
}
