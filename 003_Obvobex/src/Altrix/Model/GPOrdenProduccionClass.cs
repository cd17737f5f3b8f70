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

		private TList<PackMedicadoOF> packMedicadoOFCollection = new TList<PackMedicadoOF>();

		/// <summary>
		/// Packs of the order, loaded by OFService from PackMedicadoOF.
		/// </summary>
		public TList<PackMedicadoOF> PackMedicadoOFCollection
		{
			get { return packMedicadoOFCollection; }
			set { packMedicadoOFCollection = value; }
		}
	}
}
