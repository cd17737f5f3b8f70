/*
 * Carries event data for a GPOperacionEnsaque column and an optional value. Both are set only by
 * the constructors and exposed read-only.
 */
using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
    /// <summary>
	/// Encapsulates the event used by the GPOperacionEnsaque class.
	/// </summary>
	public class GPOperacionEnsaqueEventArgs : System.EventArgs
	{

		private GPOperacionEnsaqueColumn column;
		private Object value;
		
		/// <summary>
		/// With this constructor Value stays null.
		/// </summary>
		public GPOperacionEnsaqueEventArgs(GPOperacionEnsaqueColumn column) 
		{
			this.column = column;
		}
		
		public GPOperacionEnsaqueEventArgs(GPOperacionEnsaqueColumn column, Object value) 
		{
			this.column = column;
			this.value = value;
		}
		
		public GPOperacionEnsaqueColumn Column 
		{
			get { return column; }
		}
		
		public Object Value
		{
			get { return value; }
		}
	}
}
