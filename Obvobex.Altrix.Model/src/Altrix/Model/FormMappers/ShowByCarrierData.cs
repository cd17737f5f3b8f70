/*
 * Filter settings for a by-carrier view: a carrier id, a company id, pending-only and
 * suppliers-only flags (false and true by default), and a date range. Each setter except the one
 * for IdSysEmpresa skips unchanged values and raises NotifyPropertyChanged.
 */
using System;

namespace Obvobex.Altrix.Model.FormMappers
{
	public class ShowByCarrierData : EntityBaseMapper
	{
		private string idTransportista;
		private bool soloPendientes = false;
		private bool soloProveedores = true;

		/// <summary>
		/// IdSysEmpresa raises no change event.
		/// </summary>
		private long? idSysEmpresa;

		public long? IdSysEmpresa {
			get { return idSysEmpresa; }
			set { idSysEmpresa = value; }
		}

		public string IdTransportista {
			get { return idTransportista; }
			set {
				if (idTransportista == value)
					return;
				idTransportista = value;
				base.NotifyPropertyChanged ("IdTransportista");
			}
		}

		public bool SoloPendientes {
			get { return soloPendientes; }
			set {
				if (soloPendientes == value)
					return;
				soloPendientes = value;
				base.NotifyPropertyChanged ("SoloPendientes");
			}
		}

		public bool SoloProveedores {
			get { return soloProveedores; }
			set {
				if (soloProveedores == value)
					return;
				soloProveedores = value;
				base.NotifyPropertyChanged ("SoloProveedores");
			}
		}

		private DateTime? desde;
		public DateTime? Desde
		{
			get { return desde; }
			// Nullable comparison treats two nulls as equal, so clearing an already empty date
			// raises no event.
			set { if (desde == value) return;
					desde = value;
					NotifyPropertyChanged("Desde");
			}
		}

		/// <summary>
		/// Desde and Hasta are not checked against each other, so Hasta may fall before Desde.
		/// </summary>
		private DateTime? hasta;
		public DateTime? Hasta
		{
			get { return hasta; }
			set { if (hasta == value) return;
					hasta = value;
					NotifyPropertyChanged("Hasta");
			}
		}
	}
}
