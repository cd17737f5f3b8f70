using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for several events of the <see cref="GPMedicado"/> class.
	/// </summary>
	public class GPMedicadoEventArgs : EventArgs
	{
		/// <summary>
		/// Names the changed field; stays at its enum default when neither constructor sets it
		/// otherwise.
		/// </summary>
		private GPMedicadoColumn column;
		/// <summary>
		/// Left null by the single-argument constructor, so handlers must not assume a value came
		/// with the event.
		/// </summary>
		private object value;

		/// <summary>
		/// Initializes a new instance of the <c>GPMedicadoEventArgs</c> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public GPMedicadoEventArgs(GPMedicadoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <c>GPMedicadoEventArgs</c> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public GPMedicadoEventArgs(GPMedicadoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public GPMedicadoColumn Column
		{
			get
			{
				return column;
			}
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get
			{
				return value;
			}
		}
	}
}
