/*
 * Carries which GPRecetaColumn an event concerns and, optionally, an object value for it; both are
 * set only by the constructors and read back through read-only properties.
 */
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Source: Receta.cs
	/// </summary>
	public class GPRecetaEventArgs : System.EventArgs
	{		
		private GPRecetaColumn column;		
		private object value;

        /// <summary>
        /// With this overload Value stays null.
        /// </summary>
        public GPRecetaEventArgs(GPRecetaColumn column)
		{
			this.column = column;
		}
		
		public GPRecetaEventArgs(GPRecetaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		#region Properties
		
		public GPRecetaColumn Column
		{
			get{ return column; }	
		}
		
		public object Value
		{
			get{ return value; }	
		}
		
		#endregion
	}
}
