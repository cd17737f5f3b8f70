using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Represents the entity with information stored in the VencimientoCompra table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class VencimientoCompra : VencimientoCompraBase {

		#region Members

		private string descripcionVinculada = null;

		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoCompra"/> class.
		/// </summary>
		public VencimientoCompra() { }
		#endregion

		#region Public Properties
		[Bindable(BindableSupport.Yes)]
		public string DescripcionVinculada {
			get {
				// With no stored text and a linked sales due date, shows e.g. "V. vinculado 17"
				// for id 17; this text is never stored.
				if (string.IsNullOrEmpty(descripcionVinculada) && IdVencimientoVentas != null) return string.Format("V. vinculado {0}",IdVencimientoVentas);
				else return descripcionVinculada;
			}
			set {
				// Skips the change notification when the value is unchanged.
				if (descripcionVinculada == value) return;
				descripcionVinculada = value;
				OnPropertyChanged("DescripcionVinculada");
			}
		}

		[Bindable(BindableSupport.No)]
		public bool HasDescripcionVinculada {
			get {
				// Checks only the stored text, so it is false while the getter shows the generated
				// linked text.
				return !string.IsNullOrEmpty(descripcionVinculada);
			}
		}
		#endregion
	}
}
