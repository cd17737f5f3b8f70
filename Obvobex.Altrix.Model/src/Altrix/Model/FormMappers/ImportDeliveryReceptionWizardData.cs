/*
 * Wizard data made of a date, an invoice flag and a list of item rows; the date and flag setters
 * notify on every set.
 */
using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model.FormMappers
{
	public class ImportDeliveryReceptionWizardData : EntityBaseMapper
	{
		private DateTime fechaAlbaran;

		[Bindable (BindableSupport.Yes)]
		public DateTime FechaAlbaran {
			get {
				return fechaAlbaran;
			}
			set {
				fechaAlbaran = value;
				NotifyPropertyChanged ("FechaAlbaran");
			}
		}

		[Bindable (BindableSupport.Yes)]
		public bool GenerarFacturas {
			get {
				return generarFacturas;
			}
			set {
				generarFacturas = value;
				NotifyPropertyChanged ("GenerarFacturas");
			}
		}

		[Bindable (BindableSupport.Yes)]
		public TList<ImportDeliveryReceptionWizardItem> Items {
			get {
				return items;
			}
			// Replacing the list raises no change event.
			set {
				items = value;
			}
		}

		private TList<ImportDeliveryReceptionWizardItem> items = new TList<ImportDeliveryReceptionWizardItem> ();

		private bool generarFacturas;

		/// <summary>
		/// Stops at the first failure: the header's Error is thrown before any item is checked,
		/// then only the first invalid item's Error. An empty Items list passes once the header is
		/// valid.
		/// </summary>
		public void Valida ()
		{
			if (!IsValid)
				throw new Exception (Error);
			foreach (ImportDeliveryReceptionWizardItem item in Items)
				if (!item.IsValid)
					throw new Exception (item.Error);
		}
	}
}
