/*
 * Persists a Configuracion row together with the rows it refers to, all inside one caller-supplied
 * transaction. DeepSave first walks each reference property that holds a loaded related object and
 * asks CanDeepSave whether that branch belongs in this save. When it does, the related object is
 * saved through its own provider in DataRepository and its key is copied back into the matching
 * foreign-key column. Only after every reference has been handled is the Configuracion itself
 * saved, so the keys it writes point at rows already stored; deferred child-save delegates then
 * run, and a root marked as deleted is written last.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ConfiguracionProviderBaseCore"/> implementation.
	/// It exposes methods that can be overridden to modify the <see cref="Configuracion"/> type or a
	/// collection of <c>Configuracion</c> objects.
	///</summary>
	public partial class ConfiguracionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Configuracion, Obvobex.Altrix.Model.ConfiguracionKey>
	{		
		#region Deep Save Methods

		/// <summary>
		/// Deep Save the entire object graph of the Configuracion object with criteria based on the passed
		/// DeepSaveType parameter and including only the the child types of the specified list.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Configuracion instance.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance that indicates
		/// the methodology used to determine how the object graph is saved.</param>
		/// <param name="childTypes"><see cref="System.Type"/> array of child types to deep save.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> to track current save position within the chain.</param>
		public override bool DeepSave(TransactionManager transactionManager, Configuracion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is rejected before any provider is touched, so no related row is
			// written when there is no root.
			if (entity == null)
			{
				// False is the only failure signal returned here; exceptions raised by the
				// provider Save calls are not caught and reach the caller.
				return false;
			}

			#region IdSysAlmacenDefectoSource
			// Each reference block needs two things: CanDeepSave must approve the
			// "EntityType|PropertyName" path for this deepSaveType and session, and the related
			// object must be loaded. If either fails, the block is skipped and the foreign-key
			// value already on the entity is written unchanged.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenDefectoSource", deepSaveType, innerList) && entity.IdSysAlmacenDefectoSource != null)
			{
				// The related object is saved with the same transactionManager as the root, so its
				// write belongs to the same transaction as every other write in this method.
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenDefectoSource);
				// The key is read after Save so that a newly inserted warehouse contributes the
				// key it was given; for example, if the saved object reports IdSysAlmacen 7,
				// IdSysAlmacenDefecto becomes 7 before the root row is written.
				entity.IdSysAlmacenDefecto = entity.IdSysAlmacenDefectoSource.IdSysAlmacen;
			}
			#endregion 
			
			#region IdSysAlmacenImportacionSource
			// The warehouse references share AlmacenProvider, but each copies into its own column,
			// so saving one leaves the other warehouse columns as they were.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenImportacionSource", deepSaveType, innerList) && entity.IdSysAlmacenImportacionSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenImportacionSource);
				entity.IdSysAlmacenImportacion = entity.IdSysAlmacenImportacionSource.IdSysAlmacen;
			}
			#endregion 
			
			#region IdSysAlmacenTransitoSource
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenTransitoSource", deepSaveType, innerList) && entity.IdSysAlmacenTransitoSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenTransitoSource);
				entity.IdSysAlmacenTransito = entity.IdSysAlmacenTransitoSource.IdSysAlmacen;
			}
			#endregion 
			
			#region IdArticuloFacturaEstimadaSource
			// Articulos references copy IdArticulo into the matching Configuracion column; the
			// same pattern repeats below for the commission, operation and transport article
			// references.
			if (CanDeepSave(entity, "Articulos|IdArticuloFacturaEstimadaSource", deepSaveType, innerList) && entity.IdArticuloFacturaEstimadaSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloFacturaEstimadaSource);
				entity.IdArticuloFacturaEstimada = entity.IdArticuloFacturaEstimadaSource.IdArticulo;
			}
			#endregion 
			
			#region IdCalendarioSource
			// Here the related key and the root column share the name IdCalendario, so the value
			// passes straight across once the calendar is saved.
			if (CanDeepSave(entity, "Calendario|IdCalendarioSource", deepSaveType, innerList) && entity.IdCalendarioSource != null)
			{
				DataRepository.CalendarioProvider.Save(transactionManager, entity.IdCalendarioSource);
				entity.IdCalendario = entity.IdCalendarioSource.IdCalendario;
			}
			#endregion 
			
			#region IdFamiliaGastosSource
			// Both Familias references copy IdFamilia, each into its own column, so the expense
			// and packaging families can point at different rows or the same one.
			if (CanDeepSave(entity, "Familias|IdFamiliaGastosSource", deepSaveType, innerList) && entity.IdFamiliaGastosSource != null)
			{
				DataRepository.FamiliasProvider.Save(transactionManager, entity.IdFamiliaGastosSource);
				entity.IdFamiliaGastos = entity.IdFamiliaGastosSource.IdFamilia;
			}
			#endregion 
			
			#region IdFamiliaEnvaseSource
			if (CanDeepSave(entity, "Familias|IdFamiliaEnvaseSource", deepSaveType, innerList) && entity.IdFamiliaEnvaseSource != null)
			{
				DataRepository.FamiliasProvider.Save(transactionManager, entity.IdFamiliaEnvaseSource);
				entity.IdFamiliaEnvase = entity.IdFamiliaEnvaseSource.IdFamilia;
			}
			#endregion 
			
			#region IdArticuloComisionSource
			if (CanDeepSave(entity, "Articulos|IdArticuloComisionSource", deepSaveType, innerList) && entity.IdArticuloComisionSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloComisionSource);
				entity.IdArticuloComision = entity.IdArticuloComisionSource.IdArticulo;
			}
			#endregion 
			
			#region IdArticuloOperacionSource
			if (CanDeepSave(entity, "Articulos|IdArticuloOperacionSource", deepSaveType, innerList) && entity.IdArticuloOperacionSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloOperacionSource);
				entity.IdArticuloOperacion = entity.IdArticuloOperacionSource.IdArticulo;
			}
			#endregion 
			
			#region IdArticuloTransporteSource
			if (CanDeepSave(entity, "Articulos|IdArticuloTransporteSource", deepSaveType, innerList) && entity.IdArticuloTransporteSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloTransporteSource);
				entity.IdArticuloTransporte = entity.IdArticuloTransporteSource.IdArticulo;
			}
			#endregion 
			
			#region IdIdiomaDefectoSource
			// Each language reference calls IdiomasProvider.Save for its own property, so one
			// Idiomas object assigned to two of these properties is passed to Save once per
			// property.
			if (CanDeepSave(entity, "Idiomas|IdIdiomaDefectoSource", deepSaveType, innerList) && entity.IdIdiomaDefectoSource != null)
			{
				DataRepository.IdiomasProvider.Save(transactionManager, entity.IdIdiomaDefectoSource);
				entity.IdIdiomaDefecto = entity.IdIdiomaDefectoSource.IdIdioma;
			}
			#endregion 
			
			#region IdIdiomaEsESSource
			if (CanDeepSave(entity, "Idiomas|IdIdiomaEsESSource", deepSaveType, innerList) && entity.IdIdiomaEsESSource != null)
			{
				DataRepository.IdiomasProvider.Save(transactionManager, entity.IdIdiomaEsESSource);
				entity.IdIdiomaEsES = entity.IdIdiomaEsESSource.IdIdioma;
			}
			#endregion 
			
			#region IdIdiomaCaESSource
			if (CanDeepSave(entity, "Idiomas|IdIdiomaCaESSource", deepSaveType, innerList) && entity.IdIdiomaCaESSource != null)
			{
				DataRepository.IdiomasProvider.Save(transactionManager, entity.IdIdiomaCaESSource);
				entity.IdIdiomaCaES = entity.IdIdiomaCaESSource.IdIdioma;
			}
			#endregion 
			
			#region IdIdiomaEnUSSource
			if (CanDeepSave(entity, "Idiomas|IdIdiomaEnUSSource", deepSaveType, innerList) && entity.IdIdiomaEnUSSource != null)
			{
				DataRepository.IdiomasProvider.Save(transactionManager, entity.IdIdiomaEnUSSource);
				entity.IdIdiomaEnUS = entity.IdIdiomaEnUSSource.IdIdioma;
			}
			#endregion 
			
			#region IdMonedaSource
			// The currency reference fills IdMoneda from the saved object's IdMoneda, following
			// the same save-then-copy order as the blocks above.
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) && entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			#endregion 
			
			#region IdOperacionAtencionTelefonicaSource
			// The Operacion reference fills IdOperacionAtencionTelefonica from the saved object's
			// IdOperacion.
			if (CanDeepSave(entity, "Operacion|IdOperacionAtencionTelefonicaSource", deepSaveType, innerList) && entity.IdOperacionAtencionTelefonicaSource != null)
			{
				DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionAtencionTelefonicaSource);
				entity.IdOperacionAtencionTelefonica = entity.IdOperacionAtencionTelefonicaSource.IdOperacion;
			}
			#endregion 
			
			#region IdSerieRecepcionSource
			// The Series references that follow all use SeriesProvider and each copies IdSerie
			// into its own column, so changing one series reference does not alter the others.
			if (CanDeepSave(entity, "Series|IdSerieRecepcionSource", deepSaveType, innerList) && entity.IdSerieRecepcionSource != null)
			{
				DataRepository.SeriesProvider.Save(transactionManager, entity.IdSerieRecepcionSource);
				entity.IdSerieRecepcion = entity.IdSerieRecepcionSource.IdSerie;
			}
			#endregion 
			
			#region IdSerieAlbaranCompraSource
			if (CanDeepSave(entity, "Series|IdSerieAlbaranCompraSource", deepSaveType, innerList) && entity.IdSerieAlbaranCompraSource != null)
			{
				DataRepository.SeriesProvider.Save(transactionManager, entity.IdSerieAlbaranCompraSource);
				entity.IdSerieAlbaranCompra = entity.IdSerieAlbaranCompraSource.IdSerie;
			}
			#endregion 
			
			#region IdSerieAlbaranesSource
			if (CanDeepSave(entity, "Series|IdSerieAlbaranesSource", deepSaveType, innerList) && entity.IdSerieAlbaranesSource != null)
			{
				DataRepository.SeriesProvider.Save(transactionManager, entity.IdSerieAlbaranesSource);
				entity.IdSerieAlbaranes = entity.IdSerieAlbaranesSource.IdSerie;
			}
			#endregion 
			
			#region IdSerieFacturacionSource
			if (CanDeepSave(entity, "Series|IdSerieFacturacionSource", deepSaveType, innerList) && entity.IdSerieFacturacionSource != null)
			{
				DataRepository.SeriesProvider.Save(transactionManager, entity.IdSerieFacturacionSource);
				entity.IdSerieFacturacion = entity.IdSerieFacturacionSource.IdSerie;
			}
			#endregion 
			
			#region IdSerieFacturacionCompraSource
			if (CanDeepSave(entity, "Series|IdSerieFacturacionCompraSource", deepSaveType, innerList) && entity.IdSerieFacturacionCompraSource != null)
			{
				DataRepository.SeriesProvider.Save(transactionManager, entity.IdSerieFacturacionCompraSource);
				entity.IdSerieFacturacionCompra = entity.IdSerieFacturacionCompraSource.IdSerie;
			}
			#endregion 
			
			#region IdSeriePedidosSource
			if (CanDeepSave(entity, "Series|IdSeriePedidosSource", deepSaveType, innerList) && entity.IdSeriePedidosSource != null)
			{
				DataRepository.SeriesProvider.Save(transactionManager, entity.IdSeriePedidosSource);
				entity.IdSeriePedidos = entity.IdSeriePedidosSource.IdSerie;
			}
			#endregion 
			
			#region IdSeriePedidosCompraSource
			if (CanDeepSave(entity, "Series|IdSeriePedidosCompraSource", deepSaveType, innerList) && entity.IdSeriePedidosCompraSource != null)
			{
				DataRepository.SeriesProvider.Save(transactionManager, entity.IdSeriePedidosCompraSource);
				entity.IdSeriePedidosCompra = entity.IdSeriePedidosCompraSource.IdSerie;
			}
			#endregion 
			
			#region IdTipoAlmacenDAPSource
			// The TipoAlmacen reference fills IdTipoAlmacenDAP from the saved object's
			// IdTipoAlmacen.
			if (CanDeepSave(entity, "TipoAlmacen|IdTipoAlmacenDAPSource", deepSaveType, innerList) && entity.IdTipoAlmacenDAPSource != null)
			{
				DataRepository.TipoAlmacenProvider.Save(transactionManager, entity.IdTipoAlmacenDAPSource);
				entity.IdTipoAlmacenDAP = entity.IdTipoAlmacenDAPSource.IdTipoAlmacen;
			}
			#endregion 
			
			#region IdTipoIVAPortesVentaSource
			// IdTipoIVAPortesVenta and IdTipoIVAPortesCompra each take IdTipoIVA from their own
			// related object, saved through the shared TipoIVAProvider.
			if (CanDeepSave(entity, "TipoIVA|IdTipoIVAPortesVentaSource", deepSaveType, innerList) && entity.IdTipoIVAPortesVentaSource != null)
			{
				DataRepository.TipoIVAProvider.Save(transactionManager, entity.IdTipoIVAPortesVentaSource);
				entity.IdTipoIVAPortesVenta = entity.IdTipoIVAPortesVentaSource.IdTipoIVA;
			}
			#endregion 
			
			#region IdTipoIVAPortesCompraSource
			if (CanDeepSave(entity, "TipoIVA|IdTipoIVAPortesCompraSource", deepSaveType, innerList) && entity.IdTipoIVAPortesCompraSource != null)
			{
				DataRepository.TipoIVAProvider.Save(transactionManager, entity.IdTipoIVAPortesCompraSource);
				// This is the last foreign-key assignment; from here on every key the root will
				// write reflects the related objects saved above, which is why the root Save comes
				// after this section and not before it.
				entity.IdTipoIVAPortesCompra = entity.IdTipoIVAPortesCompraSource.IdTipoIVA;
			}
			#endregion 
			
			
			
			// Save Root Entity through Provider, if not marked as deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			
	
			// fire the deferred DeepSave delegates
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each stored pair holds a delegate and the arguments kept as its value;
				// DynamicInvoke calls the delegate late-bound with those arguments. These calls
				// run after a non-deleted root has been saved, so child rows can use its key, and
				// before a deleted root is written.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Save Root Entity through Provider, if marked as deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			// True means the walk finished; it does not report whether any particular branch was
			// saved, because skipped branches leave no trace in the result.
			return true;
		}
		#endregion
	} // end class
} // end namespace
