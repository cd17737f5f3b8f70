#region Using Directives

using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>GPPesadaSalida</b> Entity.
	/// It inherits from GPPesadaSalidaBase class.
	/// <seealso cref="GPPesadaSalidaBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GPPesadaSalida : GPPesadaSalidaBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaSalida"/> class.
		/// </summary>
		public GPPesadaSalida() : base()
		{
		}
		#endregion

		#region SilosAlternativosCollectionGetByIdTabla
		private TList<SilosAlternativos> _silosAlternativosCollectionGetByIdTabla;

		[System.ComponentModel.Bindable(false)]
		public virtual TList<SilosAlternativos> SilosAlternativosCollectionGetByIdTabla
		{
			// Plain storage with no loading, as on GPPesadaEntrada; stays null until assigned.
			get { return _silosAlternativosCollectionGetByIdTabla; }
			set { _silosAlternativosCollectionGetByIdTabla = value; }
		}
		#endregion
	}
}
