#region using
using System;
using System.Data.Sql;
using System.Xml.Serialization;
using System.Data.SqlClient;

using Obvobex.Altrix.Model.Validation;
#endregion
	
namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'TipoMuestraCC' table. [No description found]<br/><br/>
	///</summary>
	[Serializable, CLSCompliant(true)]
	public partial class TipoMuestraCC : TipoMuestraCCBase
	{
    } // End Class	

	#region TipoMuestraCCEventArgs class	
	/// <summary>
	/// Provides data for the TipoMuestraCC events.	
	/// </summary>
	/// <remarks>
	/// <seealso cref="TipoMuestraCCColumn"/>
	/// </remarks>
	public class TipoMuestraCCEventArgs : System.EventArgs
	{
		#region Columns Enumeration
		#endregion Columns Enumeration
		
		#region Variable Declarations
		/// <summary>
		/// Holds the Column
		/// </summary>
		TipoMuestraCCColumn column;
		/// <summary>
		/// Holds the Value
		/// </summary>
		object value;
		#endregion Variable Declarations
		
		#region Constructors
		/// <summary>
		/// Initializes an instance of the <see cref="TipoMuestraCCEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="TipoMuestraCCColumn"/> this event occures for.</param>
		public TipoMuestraCCEventArgs(TipoMuestraCCColumn column)
		{
			// Value is left null. This is what the one-argument OnColumnChanging and
			// OnColumnChanged overloads pass along.
			this.column = column;
		}
		/// <summary>
		/// Initializes an instance of the <see cref="TipoMuestraCCEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="TipoMuestraCCColumn"/> this event occures for.</param>
		/// <param name="value">The new property of this column.</param>
		public TipoMuestraCCEventArgs(TipoMuestraCCColumn column, object value)
		{
			this.column = column;
			// For ColumnChanging this holds the value before the change, and for ColumnChanged the
			// value after it.
			this.value = value;
		}
		
		#endregion Constructors
		
		#region Properties
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public TipoMuestraCCColumn Column
		{
			get { return column; }
		}		
		
		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get { return value; }
		}		
		#endregion Properties
	}
	#endregion TipoMuestraCCEventArgs class

	#region TipoMuestraCCEventHandler Delegate
	///<summary>
	/// Represents the method that will handle events from <see cref="TipoMuestraCCBase"/> class.
	///</summary>
	public delegate void TipoMuestraCCEventHandler(object sender, TipoMuestraCCEventArgs e);
	#endregion TipoMuestraCCEventHandler Delegate

} // End Namespace
