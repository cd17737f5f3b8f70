using System;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is used as the event argument when a Medicados
	/// property changes. There is only one event handler for all
	/// of Medicados's properties.
	/// </summary>
	public class MedicadosEventArgs : System.EventArgs {
		/// <summary>
		/// Together these identify which Medicados property changed, since one handler serves all
		/// of them.
		/// </summary>
		MedicadosColumn column;
		object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="MedicadosEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public MedicadosEventArgs(MedicadosColumn column) {
			// Value is left null here, so handlers cannot tell a change to null from a
			// notification that carries no value.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MedicadosEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public MedicadosEventArgs(MedicadosColumn column, object value) {
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public MedicadosColumn Column {
			get { return column; }
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value {
			get { return value; }
		}
	}
}
