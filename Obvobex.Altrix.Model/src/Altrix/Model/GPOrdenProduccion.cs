#region Using Directives

using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>GPOrdenProduccion</b> Entity.
	/// It inherits from GPOrdenProduccionBase class.
	/// <seealso cref="GPOrdenProduccionBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GPOrdenProduccion : GPOrdenProduccionBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPOrdenProduccion"/> class.
		/// </summary>
		public GPOrdenProduccion() : base()
		{
		}
		#endregion

		#region Properties
		private TList<PackMedicadoOF> packMedicadoOFCollection = new TList<PackMedicadoOF>();

		/// <summary>
		/// Medicated packs of the order, copied to its OF when the OF is built (no column of the order).
		/// </summary>
		public TList<PackMedicadoOF> PackMedicadoOFCollection
		{
			get { return packMedicadoOFCollection; }
			set { packMedicadoOFCollection = value; }
		}

		/// <summary>
		/// Observations handed to the order's OF when the OF is built (no column of the order).
		/// </summary>
		public string ObservacionesOF { get; set; }
		#endregion
	}
}
