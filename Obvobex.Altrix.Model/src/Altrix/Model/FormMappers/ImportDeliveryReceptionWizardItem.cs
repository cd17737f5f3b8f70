/*
 * One row of the import wizard, linking a PedidosCompra to a series, a supplier invoice id and an
 * IdAlbaran that a validation rule requires.
 */
using System;
using Obvobex.Altrix.Model.Validation;
using System.ComponentModel;

namespace Obvobex.Altrix.Model.FormMappers
{
	public class ImportDeliveryReceptionWizardItem : EntityBaseMapper
	{
		[Bindable (BindableSupport.Yes)]
		public string SerieProveedor { get; set; }

		public ImportDeliveryReceptionWizardItem ()
		{
		}

		public ImportDeliveryReceptionWizardItem (PedidosCompra dato)
		{
			Pedido = dato;
		}

		protected override void AddValidationRules ()
		{
			base.AddValidationRules ();
			// Registers a rule that requires IdAlbaran, shown to the user as "Id Albarán".
			ValidationRules.AddRule (CommonRules.StringRequired, new ValidationRuleArgs ("IdAlbaran", "Id Albarán"));
		}

		/// <summary>
		/// The initializer runs on every construction, so each item starts with the configured
		/// series and needs AltrixContext.Current to be available.
		/// </summary>
		private string idSerie = AltrixContext.Current.Config.IdSerieFacturacionCompra;

		[Bindable (BindableSupport.Yes)]
		public string IdSerie {
			get {
				return idSerie;
			}
			set {
				idSerie = value;
			}
		}

		private PedidosCompra pedido;

		public PedidosCompra Pedido {
			get {
				return pedido;
			}
			set {
				pedido = value;
			}
		}

		private string idFacturaProveedor;

		[Bindable (BindableSupport.Yes)]
		public string IdFacturaProveedor {
			get {
				return idFacturaProveedor;
			}
			set {
				idFacturaProveedor = value;
			}
		}

		[Bindable (BindableSupport.Yes)]
		public string IdAlbaran {
			get {
				// On the first read with no value set, copies Pedido.IdPedido through the setter
				// and stores it, so later changes to Pedido do not change IdAlbaran once it has
				// been read.
				if (idAlbaran == null)
					if (Pedido != null)
						IdAlbaran = Pedido.IdPedido;
				// Trims only on read; the stored value keeps its spaces, e.g. " A12 " is returned
				// as "A12".
				return idAlbaran == null ? null : idAlbaran.Trim ();
			}
			set {
				idAlbaran = value;
			}
		}

		private string idAlbaran = null;
	}
}
