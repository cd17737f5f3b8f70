/*
 * Inserts one Articulos entity by running the stored procedure "Articulos_Insert". The method
 * builds the command, binds each mapped property as an input parameter, and then adds any custom
 * fields registered for the type. It runs the command either inside the caller's transaction or
 * straight on a newly created database object. After that it treats the entity as saved and
 * returns whether the execution result was nonzero. The requesting and requested events bracket
 * this work, so listeners get the same command before and after it runs.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
#pragma warning disable 1591

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ArticulosProviderBase"/> implementation.
	/// It provides abstract methods for inserting, updating, deleting and retrieving
	/// <see cref="Articulos"/> objects that reside in the SQL Server persistence layer.
	///</summary>
	public partial class ArticulosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Articulos, Obvobex.Altrix.Model.ArticulosKey>
	{
		#region Get from Many To Many Relationship Functions
		#endregion
		
		#region SetParent Functions

		#endregion

		
		#region Custom Methods

		
		#endregion
		
		#region Insert Methods
				
		///	<summary>
		///	Inserts a Obvobex.Altrix.Model.Articulos object.
		///	</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> instance, may be null.</param>
		///	<param name='entity'>Obvobex.Altrix.Model.Articulos instance.</param>
		/// <remarks>
		///	After inserting, if the entity contains identity fields, the column(s) get reloaded in the current entity.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Articulos entity)
		{
            // A fresh SqlDatabase is built from _connectionString on every call. It is used to
            // create parameters even when a transaction manager is passed, because only the
            // execution step below depends on the transaction.
            SqlDatabase database = new SqlDatabase(_connectionString);
            // The command is looked up by stored procedure name, so each parameter name added
            // below must match a parameter declared by "Articulos_Insert".
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_Insert");

            // Raised before this method adds any of its parameters. Handlers therefore see the
            // command and the entity but not the bound values.
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Non-nullable properties and strings are passed to AddInParameter as they are. Only
			// the nullable value-type properties further down are converted to DBNull when empty.
			database.AddInParameter(commandWrapper, "@IdArticulo", System.Data.DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdSysObject", System.Data.DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", System.Data.DbType.String, entity.DescripcionArticulo);
			database.AddInParameter(commandWrapper, "@IdFamilia", System.Data.DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@TipoArticulo", System.Data.DbType.Int32, entity.TipoArticulo);
			database.AddInParameter(commandWrapper, "@IdArancelario", System.Data.DbType.String, entity.IdArancelario);
			database.AddInParameter(commandWrapper, "@IdArticulo2", System.Data.DbType.String, entity.IdArticulo2);
			database.AddInParameter(commandWrapper, "@DescripcionImpresion", System.Data.DbType.String, entity.DescripcionImpresion);
			database.AddInParameter(commandWrapper, "@MargenVentas", System.Data.DbType.Decimal, entity.MargenVentas);
			// Price fields use DbType.Currency, while margins, discounts and quantities use
			// DbType.Decimal.
			database.AddInParameter(commandWrapper, "@PrecioCoste", System.Data.DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@DtoVentas", System.Data.DbType.Decimal, entity.DtoVentas);
			database.AddInParameter(commandWrapper, "@PrecioVenta", System.Data.DbType.Currency, entity.PrecioVenta);
			database.AddInParameter(commandWrapper, "@IdTipoIVA", System.Data.DbType.String, entity.IdTipoIVA);
			database.AddInParameter(commandWrapper, "@SituacionArticulo", System.Data.DbType.Int32, entity.SituacionArticulo);
			// ADO.NET sends SQL NULL only for DBNull.Value, not for a C# null, so an empty
			// nullable is mapped here. The cast to object gives both branches of the conditional a
			// common type. For example, PeriodoVida null binds DBNull, and PeriodoVida 30 binds
			// the boxed 30.
			database.AddInParameter(commandWrapper, "@PeriodoVida", System.Data.DbType.Int32, ((entity.PeriodoVida == null) ? System.DBNull.Value : (object)(entity.PeriodoVida)));
			database.AddInParameter(commandWrapper, "@StockMinimo", System.Data.DbType.Decimal, ((entity.StockMinimo == null) ? System.DBNull.Value : (object)(entity.StockMinimo)));
			database.AddInParameter(commandWrapper, "@RespuestaACaducidad", System.Data.DbType.Int32, entity.RespuestaACaducidad);
			database.AddInParameter(commandWrapper, "@RespuestaARoturaStock", System.Data.DbType.Int32, entity.RespuestaARoturaStock);
			// Plain bool properties such as TratamientoLote and Fabricado always carry true or
			// false, so they need no DBNull mapping.
			database.AddInParameter(commandWrapper, "@TratamientoLote", System.Data.DbType.Boolean, entity.TratamientoLote);
			database.AddInParameter(commandWrapper, "@Fabricado", System.Data.DbType.Boolean, entity.Fabricado);
			database.AddInParameter(commandWrapper, "@PesoBruto", System.Data.DbType.Decimal, ((entity.PesoBruto == null) ? System.DBNull.Value : (object)(entity.PesoBruto)));
			database.AddInParameter(commandWrapper, "@PesoNeto", System.Data.DbType.Decimal, ((entity.PesoNeto == null) ? System.DBNull.Value : (object)(entity.PesoNeto)));
			database.AddInParameter(commandWrapper, "@Alto", System.Data.DbType.Decimal, ((entity.Alto == null) ? System.DBNull.Value : (object)(entity.Alto)));
			database.AddInParameter(commandWrapper, "@Ancho", System.Data.DbType.Decimal, ((entity.Ancho == null) ? System.DBNull.Value : (object)(entity.Ancho)));
			database.AddInParameter(commandWrapper, "@Largo", System.Data.DbType.Decimal, ((entity.Largo == null) ? System.DBNull.Value : (object)(entity.Largo)));
			database.AddInParameter(commandWrapper, "@IdDepartamento", System.Data.DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", System.Data.DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@ControlStock", System.Data.DbType.Boolean, entity.ControlStock);
			database.AddInParameter(commandWrapper, "@CantidadReposicion", System.Data.DbType.Decimal, ((entity.CantidadReposicion == null) ? System.DBNull.Value : (object)(entity.CantidadReposicion)));
			database.AddInParameter(commandWrapper, "@IdMoneda", System.Data.DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@IVAIncluido", System.Data.DbType.Boolean, entity.IVAIncluido);
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", System.Data.DbType.Decimal, ((entity.UnidadesPorBulto == null) ? System.DBNull.Value : (object)(entity.UnidadesPorBulto)));
			database.AddInParameter(commandWrapper, "@UnidadesPorPalet", System.Data.DbType.Decimal, ((entity.UnidadesPorPalet == null) ? System.DBNull.Value : (object)(entity.UnidadesPorPalet)));
			// The account numbers are bound as Int64 and become NULL when unset, following the
			// same nullable pattern as above.
			database.AddInParameter(commandWrapper, "@CuentaCompras", System.Data.DbType.Int64, ((entity.CuentaCompras == null) ? System.DBNull.Value : (object)(entity.CuentaCompras)));
			database.AddInParameter(commandWrapper, "@CuentaVentas", System.Data.DbType.Int64, ((entity.CuentaVentas == null) ? System.DBNull.Value : (object)(entity.CuentaVentas)));
			database.AddInParameter(commandWrapper, "@IdSubFamilia", System.Data.DbType.String, entity.IdSubFamilia);
			database.AddInParameter(commandWrapper, "@IdFabricante", System.Data.DbType.String, entity.IdFabricante);
			database.AddInParameter(commandWrapper, "@ObservacionesArticulo", System.Data.DbType.String, entity.ObservacionesArticulo);
			database.AddInParameter(commandWrapper, "@IdEnvase", System.Data.DbType.String, entity.IdEnvase);
			database.AddInParameter(commandWrapper, "@IdProveedor", System.Data.DbType.String, entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@IdTarifa", System.Data.DbType.Int64, ((entity.IdTarifa == null) ? System.DBNull.Value : (object)(entity.IdTarifa)));
			// InspeccionCC is a nullable flag, so unlike the plain booleans it can be stored as
			// NULL as well as true or false.
			database.AddInParameter(commandWrapper, "@InspeccionCC", System.Data.DbType.Boolean, ((entity.InspeccionCC == null) ? System.DBNull.Value : (object)(entity.InspeccionCC)));
			// TiempoInspeccion is bound as Currency rather than Decimal. An unset value becomes
			// NULL.
			database.AddInParameter(commandWrapper, "@TiempoInspeccion", System.Data.DbType.Currency, ((entity.TiempoInspeccion == null) ? System.DBNull.Value : (object)(entity.TiempoInspeccion)));
			database.AddInParameter(commandWrapper, "@IdUnidadCC", System.Data.DbType.String, entity.IdUnidadCC);
			database.AddInParameter(commandWrapper, "@EnPalets", System.Data.DbType.Boolean, entity.EnPalets);
			database.AddInParameter(commandWrapper, "@IdSysFormula", System.Data.DbType.Int64, ((entity.IdSysFormula == null) ? System.DBNull.Value : (object)(entity.IdSysFormula)));
			database.AddInParameter(commandWrapper, "@AplicaComision", System.Data.DbType.Boolean, entity.AplicaComision);
			database.AddInParameter(commandWrapper, "@EsCompuesto", System.Data.DbType.Boolean, entity.EsCompuesto);
			database.AddInParameter(commandWrapper, "@CalculoPrecioCompuesto", System.Data.DbType.Int32, entity.CalculoPrecioCompuesto);
			database.AddInParameter(commandWrapper, "@CalculoStockCompuesto", System.Data.DbType.Int32, entity.CalculoStockCompuesto);
			database.AddInParameter(commandWrapper, "@IncluirComponentes", System.Data.DbType.Boolean, entity.IncluirComponentes);
			database.AddInParameter(commandWrapper, "@TipoAsignacionLote", System.Data.DbType.Int32, entity.TipoAsignacionLote);
			database.AddInParameter(commandWrapper, "@IdSerieLoteRecepcion", System.Data.DbType.String, entity.IdSerieLoteRecepcion);
			database.AddInParameter(commandWrapper, "@IdEnvasePalet", System.Data.DbType.String, entity.IdEnvasePalet);
			database.AddInParameter(commandWrapper, "@IdFormula", System.Data.DbType.String, entity.IdFormula);
			database.AddInParameter(commandWrapper, "@StockMaximo", System.Data.DbType.Decimal, ((entity.StockMaximo == null) ? System.DBNull.Value : (object)(entity.StockMaximo)));
			// IdSysAlmacen is bound as Int32, unlike the Int64 identifiers IdSysObject, IdTarifa
			// and IdSysFormula.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", System.Data.DbType.Int32, ((entity.IdSysAlmacen == null) ? System.DBNull.Value : (object)(entity.IdSysAlmacen)));
			database.AddInParameter(commandWrapper, "@EAN13Venta", System.Data.DbType.String, entity.EAN13Venta);
			database.AddInParameter(commandWrapper, "@EAN13Interno", System.Data.DbType.String, entity.EAN13Interno);
			database.AddInParameter(commandWrapper, "@EAN14Venta", System.Data.DbType.String, entity.EAN14Venta);
			database.AddInParameter(commandWrapper, "@EAN14Interno", System.Data.DbType.String, entity.EAN14Interno);
			database.AddInParameter(commandWrapper, "@PrecioMedio", System.Data.DbType.Currency, ((entity.PrecioMedio == null) ? System.DBNull.Value : (object)(entity.PrecioMedio)));
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", System.Data.DbType.Int32, ((entity.IdTipoControlCalidad == null) ? System.DBNull.Value : (object)(entity.IdTipoControlCalidad)));
			// Bloqueado is another nullable flag, so a missing value is stored as NULL rather than
			// false.
			database.AddInParameter(commandWrapper, "@Bloqueado", System.Data.DbType.Boolean, ((entity.Bloqueado == null) ? System.DBNull.Value : (object)(entity.Bloqueado)));
			database.AddInParameter(commandWrapper, "@VersionEspecificaciones", System.Data.DbType.Int32, ((entity.VersionEspecificaciones == null) ? System.DBNull.Value : (object)(entity.VersionEspecificaciones)));
			database.AddInParameter(commandWrapper, "@VersionEspecificacionesUE", System.Data.DbType.Int32, ((entity.VersionEspecificacionesUE == null) ? System.DBNull.Value : (object)(entity.VersionEspecificacionesUE)));
			database.AddInParameter(commandWrapper, "@IdOrigenTorta", System.Data.DbType.String, entity.IdOrigenTorta);
			database.AddInParameter(commandWrapper, "@IdUnidadPeriodoVida", System.Data.DbType.String, entity.IdUnidadPeriodoVida);
			database.AddInParameter(commandWrapper, "@Caducidad", System.Data.DbType.Int32, ((entity.Caducidad == null) ? System.DBNull.Value : (object)(entity.Caducidad)));
			database.AddInParameter(commandWrapper, "@IdUnidadCaducidad", System.Data.DbType.String, entity.IdUnidadCaducidad);
			database.AddInParameter(commandWrapper, "@PesoPlasticoNoReciclado", System.Data.DbType.Decimal, ((entity.PesoPlasticoNoReciclado == null) ? System.DBNull.Value : (object)(entity.PesoPlasticoNoReciclado)));
			database.AddInParameter(commandWrapper, "@PesoPlasticoTotal", System.Data.DbType.Decimal, ((entity.PesoPlasticoTotal == null) ? System.DBNull.Value : (object)(entity.PesoPlasticoTotal)));

			// Custom fields are looked up per entity type rather than per instance. A null result
			// means none are registered, and in that case only the fixed parameters above are
			// sent.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Articulos));
			if(customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla field in customFields)
				{
					// For each field, the parameter name is "@" plus Campo, the DbType comes from
					// Utility.GetDbType applied to IdCampoSource, and the value is read from the
					// entity's CustomFields under the same Campo key. For example, a field with
					// Campo "Color" becomes "@Color". A key absent from the Hashtable reads as
					// null, and CustomFields must actually be a Hashtable or the cast throws.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), ((Hashtable)entity.CustomFields)[field.Campo]);
				}
			}
			
			// Holds the integer returned by Utility.ExecuteNonQuery, which the method's return
			// value is derived from.
			int results = 0;

			// With a transaction manager, execution goes through it so the insert joins the
			// caller's transaction. Without one, it runs directly against the database object
			// created above.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Standalone path used when no transaction manager is supplied.
				results = Utility.ExecuteNonQuery(database, commandWrapper);	
			}
				
			((Obvobex.Altrix.Model.ArticulosBase)entity).OriginalIdArticulo = ((Obvobex.Altrix.Model.ArticulosBase)entity).IdArticulo;
    		// The line above copies IdArticulo into OriginalIdArticulo, so the entity's original
    		// key now equals the key just sent. AcceptChanges then marks its current state as
    		// accepted. Both steps run whatever value results holds, but they are skipped if
    		// execution throws.
    		entity.AcceptChanges();
            
    		// Raised with the same command object and the "Insert" label as the requesting event.
    		// Listeners can therefore pair the two notifications, and here the command also
    		// carries the bound parameters.
    		OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Convert.ToBoolean on an int gives false only for 0. So 1 returns true, 0 returns
			// false, and any other nonzero value, including a negative one, also returns true.
			return Convert.ToBoolean(results);
		}
		
		#endregion 
		
	}
}
#pragma warning restore 1591
