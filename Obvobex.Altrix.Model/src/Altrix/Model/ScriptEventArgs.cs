using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Resources;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	#region ScriptEventArgs
	/// <summary>	
	/// Script Entity Property changed Event Data class
	/// </summary>
	public class ScriptEventArgs : System.EventArgs
	{
		private ScriptColumn column;
		private object value;

		
		///<summary>
		///Create a new instance of ScriptEventArgs class
		///</summary>
		public ScriptEventArgs(ScriptColumn column)
		{
			// Value stays null; the entity's own raisers always use the two-argument form.
			this.column = column;
		}

		///<summary>
		///Create a new instance of ScriptEventArgs class
		///</summary>
		public ScriptEventArgs(ScriptColumn column, object value)
		{
			// For ColumnChanging the value is the old one, for ColumnChanged the new one.
			this.column = column;
			this.value = value;
		}
		
		public ScriptColumn Column
		{
			get { return column;}
		}
		
		public object Value
		{
			get { return value;}
		}

		
	} // End of Event Args used for Entity Property Changed
	#endregion ScriptEventArgs
}
