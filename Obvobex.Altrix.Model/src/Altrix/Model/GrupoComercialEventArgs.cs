namespace Obvobex.Altrix.Model
{
	#region Using Directives
	using System;
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Xml.Serialization;
	#endregion

	#region GrupoComercialEventArgs class
	/// <summary>
	/// Provides data for events related to the <see cref="GrupoComercial"/> class.
	/// </summary>
	public class GrupoComercialEventArgs : EventArgs
	{
        private GrupoComercialColumn column;
        /// <summary>
        /// The value is null when the one-argument constructor is used. The entity setters pass the
        /// previous value in Changing and the new value in Changed.
        /// </summary>
        private object value;
        
        /// <summary>
		/// Initializes a new instance of the <see cref="GrupoComercialEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
       	public GrupoComercialEventArgs(GrupoComercialColumn column)
			{
				this.column = column;
			}

        /// <summary>
		/// Initializes a new instance of the <see cref="GrupoComercialEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
        public GrupoComercialEventArgs(GrupoComercialColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
        public GrupoComercialColumn Column
		{
			get { return column;}
		}

        public object Value
		{
			get { return value;}
		}
	}
	#endregion
}
