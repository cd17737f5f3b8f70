using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Resources;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	#region MonedasEventArgs
	/// <summary>	
	/// Monedas Entity Property changed Event Data class
	/// </summary>
	public class MonedasEventArgs : System.EventArgs
	{
		private MonedasColumn column;
		private object value;

		
		///<summary>
		///Create a new instance of MonedasEventArgs class
		///</summary>
		public MonedasEventArgs(MonedasColumn column)
		{
			// Value is left null with this constructor, so handlers cannot tell a null old value
			// from an omitted one.
			this.column = column;
		}

		///<summary>
		///Create a new instance of MonedasEventArgs class
		///</summary>
		public MonedasEventArgs(MonedasColumn column, object value)
		{
			// Value carries whatever the raiser passed; the entity setters pass the column value
			// before or after the change.
			this.column = column;
			this.value = value;
		}
		
		public MonedasColumn Column
		{
			get { return column;}
		}
		
		public object Value
		{
			get { return value;}
		}

		
	} // End of Event Args used for Entity Property Changed
	#endregion MonedasEventArgs
}
