using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Concrete entity type that the base class, comparers and lists work with.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ArticuloComposicionSCRAP : ArticuloComposicionSCRAPBase
	{
		#region Constructors

		///<summary>
		/// Creates a new <see cref="ArticuloComposicionSCRAP"/> instance.
		///</summary>
		public ArticuloComposicionSCRAP() : base()
		{
		}

		#endregion Constructors	
	}

	#region ArticuloComposicionSCRAPEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class ArticuloComposicionSCRAPEventArgs : System.EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the ArticuloComposicionSCRAPEventArgs class.
		/// </summary>
		public ArticuloComposicionSCRAPEventArgs(ArticuloComposicionSCRAPColumn column)
		{
			// Value stays null with this constructor.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the ArticuloComposicionSCRAPEventArgs class.
		/// </summary>
		public ArticuloComposicionSCRAPEventArgs(ArticuloComposicionSCRAPColumn column, Object value)
		{
			this.column = column;
			this.value = value;
		}


		ArticuloComposicionSCRAPColumn column;
		/// <summary>
		/// Returns the column being changed.
		/// </summary>
		public ArticuloComposicionSCRAPColumn Column
		{
			get {return column;}
		}
		
		Object value;
		/// <summary>
		/// Returns the new value being assigned to the column.
		/// </summary>
		public Object Value
		{
			get {return value;}
		}
		
	}//End event args class
	#endregion
}
