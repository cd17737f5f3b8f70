using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// This class is used in the GPConfiguracion events and defines the 
    /// values that are passed for when data is being loaded from the
    /// data source as well as when property values are changed, etc.
    /// </summary>
    public class GPConfiguracionEventArgs : EventArgs
	{
		private GPConfiguracionColumn column;
		private object value;

		/// <summary>
		/// With this constructor Value stays null; use it when only the column matters, such as
		/// during loading.
		/// </summary>
		public GPConfiguracionEventArgs(GPConfiguracionColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Value carries the data tied to the column, for instance a changed property value.
		/// </summary>
		public GPConfiguracionEventArgs(GPConfiguracionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public GPConfiguracionColumn Column
		{
			get
			{
				return this.column;
			}
		}

		public object Value
		{
			get
			{
				return this.value;
			}
		}
		
	}
}
