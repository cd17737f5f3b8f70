/*
 * Carries which Plan column an event concerns and, optionally, a value for it; both are set only
 * through the constructors and exposed read-only.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data.SqlClient;
	
	/// <summary>
	///		Class PlanEventArgs.
	///		<para>EventArgs object for the Plan</para>
	/// </summary>	
	public class PlanEventArgs : System.EventArgs
	{
		private PlanColumn column;
		private object value;
		/// <summary>
		/// With this constructor, Value stays null.
		/// </summary>
		public PlanEventArgs(PlanColumn column) {
			this.column = column;
		}

		public PlanEventArgs(PlanColumn column, object value) {
			this.column = column;
			this.value = value;
		}
	
		public PlanColumn Column {
			get {
				return this.column;
			}
		}
	
		public object Value {
			get {
				return this.value;
			}
		}
  } // Class
} // Namespace
