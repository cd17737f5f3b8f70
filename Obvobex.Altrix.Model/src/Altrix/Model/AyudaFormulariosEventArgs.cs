using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
		/// AyudaFormulariosEventArgs class
		/// </summary>
		public class AyudaFormulariosEventArgs : System.EventArgs
		{
			private AyudaFormulariosColumn column;
			private object value;
			
			/// <summary>
			/// Constructor accepts one argument
			/// </summary>
			/// <param name="column">An Obvobex.Altrix.Model.AyudaFormulariosColumn instance</param>
			public AyudaFormulariosEventArgs(AyudaFormulariosColumn column)
			{
				this.column = column;
			}

			/// <summary>
			/// Constructor accepts two arguments
			/// </summary>
			/// <param name="column">An Obvobex.Altrix.Model.AyudaFormulariosColumn instance</param>
			/// <param name="value">An object</param>
			public AyudaFormulariosEventArgs(AyudaFormulariosColumn column , object value)
			{
				this.column = column;
				// Value is whatever the raiser passes: the old value from ColumnChanging, the new
				// one from ColumnChanged, or null from the one-argument overloads.
				this.value = value;
			}

			/// <summary>
			/// Property which returns the AyudaFormulariosColumn for this event
			/// </summary>
			public AyudaFormulariosColumn Column
			{
				get {return column;}
			}

			/// <summary>
			/// Property which returns the value of the column being changed
			/// </summary>
			public object Value
			{
				get {return value;}
			}
		}
}
