#region Using directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{	
	#region CentrosProductivosEventArgs
	
	/// <summary>
	/// Encapsulates the event args of CentrosProductivos.
	/// </summary>
	public class CentrosProductivosEventArgs : System.EventArgs
	{
		#region Constructors	
			
		/// <summary>
		/// Create an instance of CentrosProductivosEventArgs class.
		/// </summary>
		/// <param name="column">An instance of CentrosProductivosColumn that is required.</param>
 		public CentrosProductivosEventArgs(CentrosProductivosColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Create an instance of CentrosProductivosEventArgs class
		/// </summary>
		/// <param name="column">An instance of CentrosProductivosColumn that is required.</param>
		/// <param name="value">The value object.</param>
		public CentrosProductivosEventArgs(CentrosProductivosColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		#endregion
			
		#region Properties
		
		/// <summary>
		/// Column is required by both constructors and never changes after construction, so
		/// handlers can rely on it being set.
		/// </summary>
		private CentrosProductivosColumn column;
		
		/// <summary>
		/// An instance of CentrosProductivosColumn that is required
		/// </summary>
 		public CentrosProductivosColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Value stays null when the single-argument constructor is used; handlers must not assume
		/// a value was supplied.
		/// </summary>
		private object value;
		
		/// <summary>
		/// The value object.
		/// </summary>
 		public object Value
		{
			get { return this.value; }
		}
		#endregion
		
	}
	#endregion
	
} // end namespace
