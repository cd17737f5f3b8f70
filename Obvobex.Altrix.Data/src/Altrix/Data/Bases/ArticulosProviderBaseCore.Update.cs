/*
 * Saves one Articulos entity by running the "Articulos_Update" stored procedure. Each entity
 * property is passed as an input parameter, followed by any custom fields registered for the
 * Articulos type. The command runs inside the caller's transaction when a TransactionManager is
 * given; otherwise it runs directly against a SqlDatabase built from _connectionString. A
 * requesting event fires before any parameter is added and a requested event fires after
 * execution. The entity's original key is then synced to its current key, AcceptChanges is called,
 * and the method returns whether execution reported a non-zero count.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ArticulosProvider"/> implementation.
	/// It exposes methods to query and search on the underlying datasource.
	///</summary>	
	public partial class ArticulosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Articulos, Obvobex.Altrix.Model.ArticulosKey>
	{
		#region Update Methods

		/// <summary>
		/// Updates a record in the Sci_T_Articulos table, based on the pk ArticulosKey key.
		///</summary>
		/// <remarks>
		/// Update uses selectColumns => false, true to handle Null values.
		/// i.e. a null column value will be set null in database 
		/// i.e. a non-null column value will be updated in database
		/// </remarks>
		/// <param name="entity">Identifies the ArticulosKey key.</param>
		/// <returns>Returns true or false depending on whether updates succeed or fail.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Articulos entity)
		{
			// A fresh SqlDatabase is built on every call. When a transaction manager is supplied,
			// this object still creates the command and its parameters, but execution goes through
			// the transaction manager instead.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is looked up by procedure name, so every "@..." name added below, custom
			// fields included, must match a parameter that procedure declares.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_Update");
			
			// This fires before any parameter is attached, so handlers get the bare command and
			// the entity as the caller handed it in.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
				
					// Reference-typed properties such as this string are passed through a plain
					// object cast, with no DBNull substitution. Only the nullable value-type
					// properties further down are explicitly mapped to DBNull.Value.
					database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String,  (object)entity.IdArticulo);
		
					// Both the current key and the original key are sent. The original value is
					// overwritten only after execution, so a key changed on the entity reaches the
					// procedure together with the value it had before.
					database.AddInParameter(commandWrapper, "@OriginalIdArticulo", DbType.String,  (object)entity.OriginalIdArticulo);
		
					// IdSysObject goes out as Int64, while IdArticulo is a string; each DbType
					// here has to agree with the matching procedure parameter.
					database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64,  (object)entity.IdSysObject);
		
					database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String,  (object)entity.DescripcionArticulo);
		
					database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String,  (object)entity.IdFamilia);
		
					database.AddInParameter(commandWrapper, "@TipoArticulo", DbType.Int32,  (object)entity.TipoArticulo);
		
					database.AddInParameter(commandWrapper, "@IdArancelario", DbType.String,  (object)entity.IdArancelario);
		
					database.AddInParameter(commandWrapper, "@IdArticulo2", DbType.String,  (object)entity.IdArticulo2);
		
					database.AddInParameter(commandWrapper, "@DescripcionImpresion", DbType.String,  (object)entity.DescripcionImpresion);
		
					database.AddInParameter(commandWrapper, "@MargenVentas", DbType.Decimal,  (object)entity.MargenVentas);
		
					// Money amounts such as PrecioCoste are typed Currency, while ratios such as
					// MargenVentas and DtoVentas are typed Decimal.
					database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency,  (object)entity.PrecioCoste);
		
					database.AddInParameter(commandWrapper, "@DtoVentas", DbType.Decimal,  (object)entity.DtoVentas);
		
					database.AddInParameter(commandWrapper, "@PrecioVenta", DbType.Currency,  (object)entity.PrecioVenta);
		
					database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String,  (object)entity.IdTipoIVA);
		
					database.AddInParameter(commandWrapper, "@SituacionArticulo", DbType.Int32,  (object)entity.SituacionArticulo);
		
					// For nullable value types, HasValue picks the value. If PeriodoVida is null,
					// DBNull.Value is sent and the column is written as NULL. If it is 24, the
					// boxed 24 is sent instead.
					database.AddInParameter(commandWrapper, "@PeriodoVida", DbType.Int32,  entity.PeriodoVida.HasValue ? (object)entity.PeriodoVida : System.DBNull.Value);
		
					// StockMinimo follows the same rule: when it is empty, the procedure receives
					// NULL, not zero.
					database.AddInParameter(commandWrapper, "@StockMinimo", DbType.Decimal,  entity.StockMinimo.HasValue ? (object)entity.StockMinimo : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@RespuestaACaducidad", DbType.Int32,  (object)entity.RespuestaACaducidad);
		
					database.AddInParameter(commandWrapper, "@RespuestaARoturaStock", DbType.Int32,  (object)entity.RespuestaARoturaStock);
		
					// TratamientoLote is a non-nullable flag, so it always sends true or false and
					// can never clear the column.
					database.AddInParameter(commandWrapper, "@TratamientoLote", DbType.Boolean,  (object)entity.TratamientoLote);
		
					database.AddInParameter(commandWrapper, "@Fabricado", DbType.Boolean,  (object)entity.Fabricado);
		
					database.AddInParameter(commandWrapper, "@PesoBruto", DbType.Decimal,  entity.PesoBruto.HasValue ? (object)entity.PesoBruto : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@PesoNeto", DbType.Decimal,  entity.PesoNeto.HasValue ? (object)entity.PesoNeto : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@Alto", DbType.Decimal,  entity.Alto.HasValue ? (object)entity.Alto : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@Ancho", DbType.Decimal,  entity.Ancho.HasValue ? (object)entity.Ancho : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@Largo", DbType.Decimal,  entity.Largo.HasValue ? (object)entity.Largo : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String,  (object)entity.IdDepartamento);
		
					database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String,  (object)entity.IdUnidadBase);
		
					database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String,  (object)entity.IdUnidadPrecio);
		
					database.AddInParameter(commandWrapper, "@ControlStock", DbType.Boolean,  (object)entity.ControlStock);
		
					database.AddInParameter(commandWrapper, "@CantidadReposicion", DbType.Decimal,  entity.CantidadReposicion.HasValue ? (object)entity.CantidadReposicion : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String,  (object)entity.IdMoneda);
		
					database.AddInParameter(commandWrapper, "@IVAIncluido", DbType.Boolean,  (object)entity.IVAIncluido);
		
					database.AddInParameter(commandWrapper, "@UnidadesPorBulto", DbType.Decimal,  entity.UnidadesPorBulto.HasValue ? (object)entity.UnidadesPorBulto : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@UnidadesPorPalet", DbType.Decimal,  entity.UnidadesPorPalet.HasValue ? (object)entity.UnidadesPorPalet : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@CuentaCompras", DbType.Int64,  entity.CuentaCompras.HasValue ? (object)entity.CuentaCompras : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@CuentaVentas", DbType.Int64,  entity.CuentaVentas.HasValue ? (object)entity.CuentaVentas : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String,  (object)entity.IdSubFamilia);
		
					database.AddInParameter(commandWrapper, "@IdFabricante", DbType.String,  (object)entity.IdFabricante);
		
					database.AddInParameter(commandWrapper, "@ObservacionesArticulo", DbType.String,  (object)entity.ObservacionesArticulo);
		
					database.AddInParameter(commandWrapper, "@IdEnvase", DbType.String,  (object)entity.IdEnvase);
		
					database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String,  (object)entity.IdProveedor);
		
					database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64,  entity.IdTarifa.HasValue ? (object)entity.IdTarifa : System.DBNull.Value);
		
					// InspeccionCC is a nullable bool, so it can send three states: true, false,
					// or NULL when HasValue is false.
					database.AddInParameter(commandWrapper, "@InspeccionCC", DbType.Boolean,  entity.InspeccionCC.HasValue ? (object)entity.InspeccionCC : System.DBNull.Value);
		
					// TiempoInspeccion is typed Currency like the prices, and NULL is sent when it
					// has no value.
					database.AddInParameter(commandWrapper, "@TiempoInspeccion", DbType.Currency,  entity.TiempoInspeccion.HasValue ? (object)entity.TiempoInspeccion : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@IdUnidadCC", DbType.String,  (object)entity.IdUnidadCC);
		
					database.AddInParameter(commandWrapper, "@EnPalets", DbType.Boolean,  (object)entity.EnPalets);
		
					database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64,  entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@AplicaComision", DbType.Boolean,  (object)entity.AplicaComision);
		
					database.AddInParameter(commandWrapper, "@EsCompuesto", DbType.Boolean,  (object)entity.EsCompuesto);
		
					database.AddInParameter(commandWrapper, "@CalculoPrecioCompuesto", DbType.Int32,  (object)entity.CalculoPrecioCompuesto);
		
					database.AddInParameter(commandWrapper, "@CalculoStockCompuesto", DbType.Int32,  (object)entity.CalculoStockCompuesto);
		
					database.AddInParameter(commandWrapper, "@IncluirComponentes", DbType.Boolean,  (object)entity.IncluirComponentes);
		
					database.AddInParameter(commandWrapper, "@TipoAsignacionLote", DbType.Int32,  (object)entity.TipoAsignacionLote);
		
					database.AddInParameter(commandWrapper, "@IdSerieLoteRecepcion", DbType.String,  (object)entity.IdSerieLoteRecepcion);
		
					database.AddInParameter(commandWrapper, "@IdEnvasePalet", DbType.String,  (object)entity.IdEnvasePalet);
		
					database.AddInParameter(commandWrapper, "@IdFormula", DbType.String,  (object)entity.IdFormula);
		
					database.AddInParameter(commandWrapper, "@StockMaximo", DbType.Decimal,  entity.StockMaximo.HasValue ? (object)entity.StockMaximo : System.DBNull.Value);
		
					// IdSysAlmacen is a nullable Int32, unlike the Int64 system ids above, so an
					// empty value reaches the procedure as NULL.
					database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32,  entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@EAN13Venta", DbType.String,  (object)entity.EAN13Venta);
		
					database.AddInParameter(commandWrapper, "@EAN13Interno", DbType.String,  (object)entity.EAN13Interno);
		
					database.AddInParameter(commandWrapper, "@EAN14Venta", DbType.String,  (object)entity.EAN14Venta);
		
					database.AddInParameter(commandWrapper, "@EAN14Interno", DbType.String,  (object)entity.EAN14Interno);
		
					// PrecioMedio is the only price sent as nullable; PrecioCoste and PrecioVenta
					// are always passed as values.
					database.AddInParameter(commandWrapper, "@PrecioMedio", DbType.Currency,  entity.PrecioMedio.HasValue ? (object)entity.PrecioMedio : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32,  entity.IdTipoControlCalidad.HasValue ? (object)entity.IdTipoControlCalidad : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean,  entity.Bloqueado.HasValue ? (object)entity.Bloqueado : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@VersionEspecificaciones", DbType.Int32,  entity.VersionEspecificaciones.HasValue ? (object)entity.VersionEspecificaciones : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@VersionEspecificacionesUE", DbType.Int32,  entity.VersionEspecificacionesUE.HasValue ? (object)entity.VersionEspecificacionesUE : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@IdOrigenTorta", DbType.String,  (object)entity.IdOrigenTorta);
		
					database.AddInParameter(commandWrapper, "@IdUnidadPeriodoVida", DbType.String,  (object)entity.IdUnidadPeriodoVida);
		
					database.AddInParameter(commandWrapper, "@Caducidad", DbType.Int32,  entity.Caducidad.HasValue ? (object)entity.Caducidad : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@IdUnidadCaducidad", DbType.String,  (object)entity.IdUnidadCaducidad);
		
					// Both plastic weights are nullable decimals, so either one can be cleared to
					// NULL on its own.
					database.AddInParameter(commandWrapper, "@PesoPlasticoNoReciclado", DbType.Decimal,  entity.PesoPlasticoNoReciclado.HasValue ? (object)entity.PesoPlasticoNoReciclado : System.DBNull.Value);
		
					database.AddInParameter(commandWrapper, "@PesoPlasticoTotal", DbType.Decimal,  entity.PesoPlasticoTotal.HasValue ? (object)entity.PesoPlasticoTotal : System.DBNull.Value);
		
				//  Custom Parameters
				TList<LineaTabla> parameters = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Articulos));
				// GetCustomFields can yield null. In that case only the fixed parameters above are
				// sent, with no extra parameters.
				if (parameters != null)
				{
					// Each LineaTabla adds one more parameter after the fixed ones, in the order
					// the list returns them.
					foreach (LineaTabla entityColumn in parameters)
					{
						// The parameter name is "@" plus Campo, so a Campo of "Color" becomes
						// "@Color". Its DbType is mapped from IdCampoSource by Utility.GetDbType,
						// and its value is read from entity.CustomFields using the same Campo key.
						database.AddInParameter(commandWrapper, "@"+entityColumn.Campo, Utility.GetDbType(entityColumn.IdCampoSource), entity.CustomFields[entityColumn.Campo]);	
					}
				}	
			
			// Starts at zero, so it only changes when ExecuteNonQuery returns a count.
			int results = 0;
			// With a transaction manager, the update runs inside the caller's transaction and
			// commits or rolls back with it. Without one, it runs on its own through the database
			// object.
			if (transactionManager != null)
			{
				 // The command goes through the transaction manager, which controls the connection
				 // and transaction it runs on.
				 results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				 // Without a transaction manager, the command runs through the database object
				 // created at the top of this method.
				 results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
						
			// This runs whatever count came back, including zero. After it, the entity treats the
			// key just sent as its stored key for the next update.
			entity.OriginalIdArticulo = entity.IdArticulo;
									
			// Handlers receive the same command, now with all parameters attached, and the entity
			// with its original key already synced.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			
			
			// Called last, after the requested event, whether or not any row was reported as
			// affected.
			entity.AcceptChanges();
				    
			
			// A count of zero gives false, and any other value, even a negative one, gives true.
			// The steps before this line have already run in both cases.
			return (results != 0);
		}		
		#endregion		
	} // End ArticulosProviderBase

} // End Namespace
