/*
 * Copies Articulos entities to SQL Server in bulk and reads them back through a dynamic filter.
 * BulkInsert builds an in-memory DataTable whose columns share their names with the entity
 * properties and the destination table. It fills the table with the entities in the Added state
 * and streams it to the server with SqlBulkCopy. It then marks those entities as accepted, but
 * only after the copy succeeded. Find turns a filter collection and an ORDER BY string into a
 * command for the "Articulos_Find_Dynamic" procedure, runs it, and fills a TList, raising a
 * requesting and a requested event around the call. Both methods open connections from the shared
 * _connectionString unless a TransactionManager supplies one.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;

using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ArticulosProviderBase"/> implementation.
	/// It provides abstract methods that return <see cref="TList&lt;Articulos&gt;"/>, <see cref="Articulos"/>; 
	/// </summary>
	public partial class ArticulosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Articulos, Obvobex.Altrix.Model.ArticulosKey>
	{		
		#region Bulk Insert

		///<summary>
		/// Bulk inserts a list of records via the IDataReader interface.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList&lt;Articulos&gt;"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Articulos> entities)
		{
			// The copier is created in exactly one of the two branches below, so it is never null
			// when configured.
			SqlBulkCopy sbc = null;
			// An open TransactionManager lends its connection and transaction, so the copied rows
			// commit or roll back with the caller's other work. A manager that is non-null but not
			// open goes to the else branch, and the rows are then written outside that
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The 'as' casts give null when the manager wraps objects that are not SqlClient
				// types, so this branch depends on a SQL Server transaction.
				SqlConnection privateConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction privateTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints during the copy.
				// FireTriggers is not among the options, so insert triggers on the table do not
				// run for these rows.
				sbc = new SqlBulkCopy(privateConnection, SqlBulkCopyOptions.CheckConstraints, privateTransaction);
			}
			else
			{
				// With a connection string, SqlBulkCopy opens its own connection and closes it on
				// Close. The copy then belongs to no transaction of the caller.
				sbc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Set the destination table name
			sbc.BulkCopyTimeout = 360;
			// The timeout set just above is in seconds, so WriteToServer may run for six minutes
			// before failing. The table name is unqualified and is resolved against the
			// connection's default schema.
			sbc.DestinationTableName = "Articulos";

			// The DataTable is the staging buffer: every Added entity is held in memory as a row
			// before anything is sent to the server.
			DataTable bulkData = new DataTable();

			#region Create Columns

			// Each column is typed to match the value the loop below assigns to it. A column added
			// later needs three matching edits: its definition here, its mapping and its
			// assignment in the row loop.
			DataColumn IdArticulo = bulkData.Columns.Add("IdArticulo", System.Type.GetType("System.String"));
			// With AllowDBNull false, a row whose value here is still DBNull is rejected when it
			// is added to the table. Every entity must therefore supply this value.
			IdArticulo.AllowDBNull = false;

			// IdSysObject is Int64 and required, so the entity value is stored as a long and can
			// never be left empty.
			DataColumn IdSysObject = bulkData.Columns.Add("IdSysObject", System.Type.GetType("System.Int64"));
			IdSysObject.AllowDBNull = false;

			DataColumn DescripcionArticulo = bulkData.Columns.Add("DescripcionArticulo", System.Type.GetType("System.String"));
			DescripcionArticulo.AllowDBNull = true;

			DataColumn IdFamilia = bulkData.Columns.Add("IdFamilia", System.Type.GetType("System.String"));
			IdFamilia.AllowDBNull = true;

			// Int32 columns such as TipoArticulo take the entity value boxed. The DataTable
			// converts it to the column type on assignment, or throws if it cannot.
			DataColumn TipoArticulo = bulkData.Columns.Add("TipoArticulo", System.Type.GetType("System.Int32"));
			TipoArticulo.AllowDBNull = false;

			DataColumn IdArancelario = bulkData.Columns.Add("IdArancelario", System.Type.GetType("System.String"));
			IdArancelario.AllowDBNull = true;

			DataColumn IdArticulo2 = bulkData.Columns.Add("IdArticulo2", System.Type.GetType("System.String"));
			IdArticulo2.AllowDBNull = true;

			DataColumn DescripcionImpresion = bulkData.Columns.Add("DescripcionImpresion", System.Type.GetType("System.String"));
			DescripcionImpresion.AllowDBNull = true;

			// The four price and margin decimals are required, so an entity must carry a value for
			// each, even zero.
			DataColumn MargenVentas = bulkData.Columns.Add("MargenVentas", System.Type.GetType("System.Decimal"));
			MargenVentas.AllowDBNull = false;

			DataColumn PrecioCoste = bulkData.Columns.Add("PrecioCoste", System.Type.GetType("System.Decimal"));
			PrecioCoste.AllowDBNull = false;

			DataColumn DtoVentas = bulkData.Columns.Add("DtoVentas", System.Type.GetType("System.Decimal"));
			DtoVentas.AllowDBNull = false;

			DataColumn PrecioVenta = bulkData.Columns.Add("PrecioVenta", System.Type.GetType("System.Decimal"));
			PrecioVenta.AllowDBNull = false;

			DataColumn IdTipoIVA = bulkData.Columns.Add("IdTipoIVA", System.Type.GetType("System.String"));
			IdTipoIVA.AllowDBNull = true;

			DataColumn SituacionArticulo = bulkData.Columns.Add("SituacionArticulo", System.Type.GetType("System.Int32"));
			SituacionArticulo.AllowDBNull = false;

			DataColumn PeriodoVida = bulkData.Columns.Add("PeriodoVida", System.Type.GetType("System.Int32"));
			// Nullable columns like PeriodoVida may stay DBNull; the loop leaves them untouched
			// when the entity value is null.
			PeriodoVida.AllowDBNull = true;

			DataColumn StockMinimo = bulkData.Columns.Add("StockMinimo", System.Type.GetType("System.Decimal"));
			StockMinimo.AllowDBNull = true;

			DataColumn RespuestaACaducidad = bulkData.Columns.Add("RespuestaACaducidad", System.Type.GetType("System.Int32"));
			RespuestaACaducidad.AllowDBNull = false;

			DataColumn RespuestaARoturaStock = bulkData.Columns.Add("RespuestaARoturaStock", System.Type.GetType("System.Int32"));
			RespuestaARoturaStock.AllowDBNull = false;

			// Boolean flags such as TratamientoLote are required and are always assigned, so false
			// and true both reach the table.
			DataColumn TratamientoLote = bulkData.Columns.Add("TratamientoLote", System.Type.GetType("System.Boolean"));
			TratamientoLote.AllowDBNull = false;

			DataColumn Fabricado = bulkData.Columns.Add("Fabricado", System.Type.GetType("System.Boolean"));
			Fabricado.AllowDBNull = false;

			DataColumn PesoBruto = bulkData.Columns.Add("PesoBruto", System.Type.GetType("System.Decimal"));
			PesoBruto.AllowDBNull = true;

			DataColumn PesoNeto = bulkData.Columns.Add("PesoNeto", System.Type.GetType("System.Decimal"));
			PesoNeto.AllowDBNull = true;

			DataColumn Alto = bulkData.Columns.Add("Alto", System.Type.GetType("System.Decimal"));
			Alto.AllowDBNull = true;

			DataColumn Ancho = bulkData.Columns.Add("Ancho", System.Type.GetType("System.Decimal"));
			Ancho.AllowDBNull = true;

			DataColumn Largo = bulkData.Columns.Add("Largo", System.Type.GetType("System.Decimal"));
			Largo.AllowDBNull = true;

			DataColumn IdDepartamento = bulkData.Columns.Add("IdDepartamento", System.Type.GetType("System.String"));
			IdDepartamento.AllowDBNull = true;

			DataColumn IdUnidadBase = bulkData.Columns.Add("IdUnidadBase", System.Type.GetType("System.String"));
			IdUnidadBase.AllowDBNull = true;

			DataColumn IdUnidadPrecio = bulkData.Columns.Add("IdUnidadPrecio", System.Type.GetType("System.String"));
			IdUnidadPrecio.AllowDBNull = true;

			DataColumn ControlStock = bulkData.Columns.Add("ControlStock", System.Type.GetType("System.Boolean"));
			ControlStock.AllowDBNull = false;

			DataColumn CantidadReposicion = bulkData.Columns.Add("CantidadReposicion", System.Type.GetType("System.Decimal"));
			CantidadReposicion.AllowDBNull = true;

			DataColumn IdMoneda = bulkData.Columns.Add("IdMoneda", System.Type.GetType("System.String"));
			IdMoneda.AllowDBNull = true;

			DataColumn IVAIncluido = bulkData.Columns.Add("IVAIncluido", System.Type.GetType("System.Boolean"));
			IVAIncluido.AllowDBNull = false;

			DataColumn UnidadesPorBulto = bulkData.Columns.Add("UnidadesPorBulto", System.Type.GetType("System.Decimal"));
			UnidadesPorBulto.AllowDBNull = true;

			DataColumn UnidadesPorPalet = bulkData.Columns.Add("UnidadesPorPalet", System.Type.GetType("System.Decimal"));
			UnidadesPorPalet.AllowDBNull = true;

			// Account columns are Int64 and optional, unlike the Int32 identifiers further down
			// such as IdSysAlmacen.
			DataColumn CuentaCompras = bulkData.Columns.Add("CuentaCompras", System.Type.GetType("System.Int64"));
			CuentaCompras.AllowDBNull = true;

			DataColumn CuentaVentas = bulkData.Columns.Add("CuentaVentas", System.Type.GetType("System.Int64"));
			CuentaVentas.AllowDBNull = true;

			DataColumn IdSubFamilia = bulkData.Columns.Add("IdSubFamilia", System.Type.GetType("System.String"));
			IdSubFamilia.AllowDBNull = true;

			DataColumn IdFabricante = bulkData.Columns.Add("IdFabricante", System.Type.GetType("System.String"));
			IdFabricante.AllowDBNull = true;

			DataColumn ObservacionesArticulo = bulkData.Columns.Add("ObservacionesArticulo", System.Type.GetType("System.String"));
			ObservacionesArticulo.AllowDBNull = true;

			DataColumn IdEnvase = bulkData.Columns.Add("IdEnvase", System.Type.GetType("System.String"));
			IdEnvase.AllowDBNull = true;

			DataColumn IdProveedor = bulkData.Columns.Add("IdProveedor", System.Type.GetType("System.String"));
			IdProveedor.AllowDBNull = true;

			DataColumn IdTarifa = bulkData.Columns.Add("IdTarifa", System.Type.GetType("System.Int64"));
			IdTarifa.AllowDBNull = true;

			// InspeccionCC is the first Boolean that accepts DBNull, so a missing value becomes
			// NULL rather than false.
			DataColumn InspeccionCC = bulkData.Columns.Add("InspeccionCC", System.Type.GetType("System.Boolean"));
			InspeccionCC.AllowDBNull = true;

			DataColumn TiempoInspeccion = bulkData.Columns.Add("TiempoInspeccion", System.Type.GetType("System.Decimal"));
			TiempoInspeccion.AllowDBNull = true;

			DataColumn IdUnidadCC = bulkData.Columns.Add("IdUnidadCC", System.Type.GetType("System.String"));
			IdUnidadCC.AllowDBNull = true;

			DataColumn EnPalets = bulkData.Columns.Add("EnPalets", System.Type.GetType("System.Boolean"));
			EnPalets.AllowDBNull = false;

			DataColumn IdSysFormula = bulkData.Columns.Add("IdSysFormula", System.Type.GetType("System.Int64"));
			IdSysFormula.AllowDBNull = true;

			DataColumn AplicaComision = bulkData.Columns.Add("AplicaComision", System.Type.GetType("System.Boolean"));
			AplicaComision.AllowDBNull = false;

			DataColumn EsCompuesto = bulkData.Columns.Add("EsCompuesto", System.Type.GetType("System.Boolean"));
			EsCompuesto.AllowDBNull = false;

			DataColumn CalculoPrecioCompuesto = bulkData.Columns.Add("CalculoPrecioCompuesto", System.Type.GetType("System.Int32"));
			CalculoPrecioCompuesto.AllowDBNull = false;

			DataColumn CalculoStockCompuesto = bulkData.Columns.Add("CalculoStockCompuesto", System.Type.GetType("System.Int32"));
			CalculoStockCompuesto.AllowDBNull = false;

			DataColumn IncluirComponentes = bulkData.Columns.Add("IncluirComponentes", System.Type.GetType("System.Boolean"));
			IncluirComponentes.AllowDBNull = false;

			DataColumn TipoAsignacionLote = bulkData.Columns.Add("TipoAsignacionLote", System.Type.GetType("System.Int32"));
			TipoAsignacionLote.AllowDBNull = false;

			DataColumn IdSerieLoteRecepcion = bulkData.Columns.Add("IdSerieLoteRecepcion", System.Type.GetType("System.String"));
			IdSerieLoteRecepcion.AllowDBNull = true;

			DataColumn IdEnvasePalet = bulkData.Columns.Add("IdEnvasePalet", System.Type.GetType("System.String"));
			IdEnvasePalet.AllowDBNull = true;

			DataColumn IdFormula = bulkData.Columns.Add("IdFormula", System.Type.GetType("System.String"));
			IdFormula.AllowDBNull = true;

			DataColumn StockMaximo = bulkData.Columns.Add("StockMaximo", System.Type.GetType("System.Decimal"));
			StockMaximo.AllowDBNull = true;

			// IdSysAlmacen is Int32 while the other IdSys columns are Int64; the entity value must
			// fit the narrower type.
			DataColumn IdSysAlmacen = bulkData.Columns.Add("IdSysAlmacen", System.Type.GetType("System.Int32"));
			IdSysAlmacen.AllowDBNull = true;

			DataColumn EAN13Venta = bulkData.Columns.Add("EAN13Venta", System.Type.GetType("System.String"));
			EAN13Venta.AllowDBNull = true;

			DataColumn EAN13Interno = bulkData.Columns.Add("EAN13Interno", System.Type.GetType("System.String"));
			EAN13Interno.AllowDBNull = true;

			DataColumn EAN14Venta = bulkData.Columns.Add("EAN14Venta", System.Type.GetType("System.String"));
			EAN14Venta.AllowDBNull = true;

			DataColumn EAN14Interno = bulkData.Columns.Add("EAN14Interno", System.Type.GetType("System.String"));
			EAN14Interno.AllowDBNull = true;

			DataColumn PrecioMedio = bulkData.Columns.Add("PrecioMedio", System.Type.GetType("System.Decimal"));
			PrecioMedio.AllowDBNull = true;

			DataColumn IdTipoControlCalidad = bulkData.Columns.Add("IdTipoControlCalidad", System.Type.GetType("System.Int32"));
			IdTipoControlCalidad.AllowDBNull = true;

			DataColumn Bloqueado = bulkData.Columns.Add("Bloqueado", System.Type.GetType("System.Boolean"));
			Bloqueado.AllowDBNull = true;

			DataColumn VersionEspecificaciones = bulkData.Columns.Add("VersionEspecificaciones", System.Type.GetType("System.Int32"));
			VersionEspecificaciones.AllowDBNull = true;

			DataColumn VersionEspecificacionesUE = bulkData.Columns.Add("VersionEspecificacionesUE", System.Type.GetType("System.Int32"));
			VersionEspecificacionesUE.AllowDBNull = true;

			DataColumn IdOrigenTorta = bulkData.Columns.Add("IdOrigenTorta", System.Type.GetType("System.String"));
			IdOrigenTorta.AllowDBNull = true;

			DataColumn IdUnidadPeriodoVida = bulkData.Columns.Add("IdUnidadPeriodoVida", System.Type.GetType("System.String"));
			IdUnidadPeriodoVida.AllowDBNull = true;

			DataColumn Caducidad = bulkData.Columns.Add("Caducidad", System.Type.GetType("System.Int32"));
			Caducidad.AllowDBNull = true;

			DataColumn IdUnidadCaducidad = bulkData.Columns.Add("IdUnidadCaducidad", System.Type.GetType("System.String"));
			IdUnidadCaducidad.AllowDBNull = true;

			DataColumn PesoPlasticoNoReciclado = bulkData.Columns.Add("PesoPlasticoNoReciclado", System.Type.GetType("System.Decimal"));
			PesoPlasticoNoReciclado.AllowDBNull = true;

			// This is the last column, so the table holds one column for each mapping below.
			DataColumn PesoPlasticoTotal = bulkData.Columns.Add("PesoPlasticoTotal", System.Type.GetType("System.Decimal"));
			PesoPlasticoTotal.AllowDBNull = true;

			#endregion

			#region Create Column Mappings

			// The mappings pair columns by name. Without them SqlBulkCopy would pair source and
			// destination by ordinal position, so a different column order in the destination
			// table would misplace values. A name that is missing on either side makes
			// WriteToServer fail.
			sbc.ColumnMappings.Add("IdArticulo", "IdArticulo");
			sbc.ColumnMappings.Add("IdSysObject", "IdSysObject");
			sbc.ColumnMappings.Add("DescripcionArticulo", "DescripcionArticulo");
			sbc.ColumnMappings.Add("IdFamilia", "IdFamilia");
			sbc.ColumnMappings.Add("TipoArticulo", "TipoArticulo");
			sbc.ColumnMappings.Add("IdArancelario", "IdArancelario");
			sbc.ColumnMappings.Add("IdArticulo2", "IdArticulo2");
			sbc.ColumnMappings.Add("DescripcionImpresion", "DescripcionImpresion");
			sbc.ColumnMappings.Add("MargenVentas", "MargenVentas");
			sbc.ColumnMappings.Add("PrecioCoste", "PrecioCoste");
			sbc.ColumnMappings.Add("DtoVentas", "DtoVentas");
			sbc.ColumnMappings.Add("PrecioVenta", "PrecioVenta");
			sbc.ColumnMappings.Add("IdTipoIVA", "IdTipoIVA");
			sbc.ColumnMappings.Add("SituacionArticulo", "SituacionArticulo");
			sbc.ColumnMappings.Add("PeriodoVida", "PeriodoVida");
			sbc.ColumnMappings.Add("StockMinimo", "StockMinimo");
			sbc.ColumnMappings.Add("RespuestaACaducidad", "RespuestaACaducidad");
			sbc.ColumnMappings.Add("RespuestaARoturaStock", "RespuestaARoturaStock");
			sbc.ColumnMappings.Add("TratamientoLote", "TratamientoLote");
			sbc.ColumnMappings.Add("Fabricado", "Fabricado");
			sbc.ColumnMappings.Add("PesoBruto", "PesoBruto");
			sbc.ColumnMappings.Add("PesoNeto", "PesoNeto");
			sbc.ColumnMappings.Add("Alto", "Alto");
			sbc.ColumnMappings.Add("Ancho", "Ancho");
			sbc.ColumnMappings.Add("Largo", "Largo");
			sbc.ColumnMappings.Add("IdDepartamento", "IdDepartamento");
			sbc.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			sbc.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			sbc.ColumnMappings.Add("ControlStock", "ControlStock");
			sbc.ColumnMappings.Add("CantidadReposicion", "CantidadReposicion");
			sbc.ColumnMappings.Add("IdMoneda", "IdMoneda");
			sbc.ColumnMappings.Add("IVAIncluido", "IVAIncluido");
			sbc.ColumnMappings.Add("UnidadesPorBulto", "UnidadesPorBulto");
			sbc.ColumnMappings.Add("UnidadesPorPalet", "UnidadesPorPalet");
			sbc.ColumnMappings.Add("CuentaCompras", "CuentaCompras");
			sbc.ColumnMappings.Add("CuentaVentas", "CuentaVentas");
			sbc.ColumnMappings.Add("IdSubFamilia", "IdSubFamilia");
			sbc.ColumnMappings.Add("IdFabricante", "IdFabricante");
			sbc.ColumnMappings.Add("ObservacionesArticulo", "ObservacionesArticulo");
			sbc.ColumnMappings.Add("IdEnvase", "IdEnvase");
			sbc.ColumnMappings.Add("IdProveedor", "IdProveedor");
			sbc.ColumnMappings.Add("IdTarifa", "IdTarifa");
			sbc.ColumnMappings.Add("InspeccionCC", "InspeccionCC");
			sbc.ColumnMappings.Add("TiempoInspeccion", "TiempoInspeccion");
			sbc.ColumnMappings.Add("IdUnidadCC", "IdUnidadCC");
			sbc.ColumnMappings.Add("EnPalets", "EnPalets");
			sbc.ColumnMappings.Add("IdSysFormula", "IdSysFormula");
			sbc.ColumnMappings.Add("AplicaComision", "AplicaComision");
			sbc.ColumnMappings.Add("EsCompuesto", "EsCompuesto");
			sbc.ColumnMappings.Add("CalculoPrecioCompuesto", "CalculoPrecioCompuesto");
			sbc.ColumnMappings.Add("CalculoStockCompuesto", "CalculoStockCompuesto");
			sbc.ColumnMappings.Add("IncluirComponentes", "IncluirComponentes");
			sbc.ColumnMappings.Add("TipoAsignacionLote", "TipoAsignacionLote");
			sbc.ColumnMappings.Add("IdSerieLoteRecepcion", "IdSerieLoteRecepcion");
			sbc.ColumnMappings.Add("IdEnvasePalet", "IdEnvasePalet");
			sbc.ColumnMappings.Add("IdFormula", "IdFormula");
			sbc.ColumnMappings.Add("StockMaximo", "StockMaximo");
			sbc.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			sbc.ColumnMappings.Add("EAN13Venta", "EAN13Venta");
			sbc.ColumnMappings.Add("EAN13Interno", "EAN13Interno");
			sbc.ColumnMappings.Add("EAN14Venta", "EAN14Venta");
			sbc.ColumnMappings.Add("EAN14Interno", "EAN14Interno");
			sbc.ColumnMappings.Add("PrecioMedio", "PrecioMedio");
			sbc.ColumnMappings.Add("IdTipoControlCalidad", "IdTipoControlCalidad");
			sbc.ColumnMappings.Add("Bloqueado", "Bloqueado");
			sbc.ColumnMappings.Add("VersionEspecificaciones", "VersionEspecificaciones");
			sbc.ColumnMappings.Add("VersionEspecificacionesUE", "VersionEspecificacionesUE");
			sbc.ColumnMappings.Add("IdOrigenTorta", "IdOrigenTorta");
			sbc.ColumnMappings.Add("IdUnidadPeriodoVida", "IdUnidadPeriodoVida");
			sbc.ColumnMappings.Add("Caducidad", "Caducidad");
			sbc.ColumnMappings.Add("IdUnidadCaducidad", "IdUnidadCaducidad");
			sbc.ColumnMappings.Add("PesoPlasticoNoReciclado", "PesoPlasticoNoReciclado");
			// Destination columns that are not mapped here get their database default or NULL.
			sbc.ColumnMappings.Add("PesoPlasticoTotal", "PesoPlasticoTotal");

			#endregion
  
			// Only entities in the Added state become rows. Unchanged, modified or deleted ones
			// are passed over, so the method inserts new records and never updates existing ones.
			foreach (Articulos entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
    
					// NewRow sets every column to its default, DBNull here since no DefaultValue
					// is set. Any column the code below skips is sent as NULL.
					DataRow row = bulkData.NewRow();

					// Key and other reference-typed values are assigned without a null check. A
					// required column is rejected when the row is added if it is still DBNull.
					row["IdArticulo"] = entity.IdArticulo;
					row["IdSysObject"] = entity.IdSysObject;
					row["DescripcionArticulo"] = entity.DescripcionArticulo;
					row["IdFamilia"] = entity.IdFamilia;
					row["TipoArticulo"] = entity.TipoArticulo;
					row["IdArancelario"] = entity.IdArancelario;
					row["IdArticulo2"] = entity.IdArticulo2;
					row["DescripcionImpresion"] = entity.DescripcionImpresion;
					row["MargenVentas"] = entity.MargenVentas;
					row["PrecioCoste"] = entity.PrecioCoste;
					row["DtoVentas"] = entity.DtoVentas;
					row["PrecioVenta"] = entity.PrecioVenta;
					row["IdTipoIVA"] = entity.IdTipoIVA;
					row["SituacionArticulo"] = entity.SituacionArticulo;
					// Nullable values are written only when present. For example, an entity with
					// PeriodoVida null leaves the cell at DBNull, and the table receives NULL.
					// With PeriodoVida 30, the cell receives 30.
					if (entity.PeriodoVida != null)
					{
						row["PeriodoVida"] = entity.PeriodoVida;
					}
					// The same present-or-skip pattern repeats for each nullable numeric or
					// Boolean property below.
					if (entity.StockMinimo != null)
					{
						row["StockMinimo"] = entity.StockMinimo;
					}
					row["RespuestaACaducidad"] = entity.RespuestaACaducidad;
					row["RespuestaARoturaStock"] = entity.RespuestaARoturaStock;
					row["TratamientoLote"] = entity.TratamientoLote;
					row["Fabricado"] = entity.Fabricado;
					if (entity.PesoBruto != null)
					{
						row["PesoBruto"] = entity.PesoBruto;
					}
					if (entity.PesoNeto != null)
					{
						row["PesoNeto"] = entity.PesoNeto;
					}
					if (entity.Alto != null)
					{
						row["Alto"] = entity.Alto;
					}
					if (entity.Ancho != null)
					{
						row["Ancho"] = entity.Ancho;
					}
					if (entity.Largo != null)
					{
						row["Largo"] = entity.Largo;
					}
					// Optional string identifiers are assigned directly, without the null guard
					// used for the value types.
					row["IdDepartamento"] = entity.IdDepartamento;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
					row["ControlStock"] = entity.ControlStock;
					if (entity.CantidadReposicion != null)
					{
						row["CantidadReposicion"] = entity.CantidadReposicion;
					}
					row["IdMoneda"] = entity.IdMoneda;
					row["IVAIncluido"] = entity.IVAIncluido;
					if (entity.UnidadesPorBulto != null)
					{
						row["UnidadesPorBulto"] = entity.UnidadesPorBulto;
					}
					if (entity.UnidadesPorPalet != null)
					{
						row["UnidadesPorPalet"] = entity.UnidadesPorPalet;
					}
					if (entity.CuentaCompras != null)
					{
						row["CuentaCompras"] = entity.CuentaCompras;
					}
					if (entity.CuentaVentas != null)
					{
						row["CuentaVentas"] = entity.CuentaVentas;
					}
					row["IdSubFamilia"] = entity.IdSubFamilia;
					row["IdFabricante"] = entity.IdFabricante;
					row["ObservacionesArticulo"] = entity.ObservacionesArticulo;
					row["IdEnvase"] = entity.IdEnvase;
					row["IdProveedor"] = entity.IdProveedor;
					if (entity.IdTarifa != null)
					{
						row["IdTarifa"] = entity.IdTarifa;
					}
					// InspeccionCC follows the nullable pattern, so three states reach the table:
					// true, false or NULL.
					if (entity.InspeccionCC != null)
					{
						row["InspeccionCC"] = entity.InspeccionCC;
					}
					if (entity.TiempoInspeccion != null)
					{
						row["TiempoInspeccion"] = entity.TiempoInspeccion;
					}
					row["IdUnidadCC"] = entity.IdUnidadCC;
					// EnPalets is required and assigned unconditionally, unlike the optional
					// InspeccionCC above.
					row["EnPalets"] = entity.EnPalets;
					if (entity.IdSysFormula != null)
					{
						row["IdSysFormula"] = entity.IdSysFormula;
					}
					row["AplicaComision"] = entity.AplicaComision;
					row["EsCompuesto"] = entity.EsCompuesto;
					row["CalculoPrecioCompuesto"] = entity.CalculoPrecioCompuesto;
					row["CalculoStockCompuesto"] = entity.CalculoStockCompuesto;
					row["IncluirComponentes"] = entity.IncluirComponentes;
					row["TipoAsignacionLote"] = entity.TipoAsignacionLote;
					row["IdSerieLoteRecepcion"] = entity.IdSerieLoteRecepcion;
					row["IdEnvasePalet"] = entity.IdEnvasePalet;
					row["IdFormula"] = entity.IdFormula;
					// StockMaximo and StockMinimo are both optional and are checked independently,
					// so either may be NULL while the other has a value.
					if (entity.StockMaximo != null)
					{
						row["StockMaximo"] = entity.StockMaximo;
					}
					if (entity.IdSysAlmacen != null)
					{
						row["IdSysAlmacen"] = entity.IdSysAlmacen;
					}
					row["EAN13Venta"] = entity.EAN13Venta;
					row["EAN13Interno"] = entity.EAN13Interno;
					row["EAN14Venta"] = entity.EAN14Venta;
					row["EAN14Interno"] = entity.EAN14Interno;
					if (entity.PrecioMedio != null)
					{
						row["PrecioMedio"] = entity.PrecioMedio;
					}
					if (entity.IdTipoControlCalidad != null)
					{
						row["IdTipoControlCalidad"] = entity.IdTipoControlCalidad;
					}
					if (entity.Bloqueado != null)
					{
						row["Bloqueado"] = entity.Bloqueado;
					}
					if (entity.VersionEspecificaciones != null)
					{
						row["VersionEspecificaciones"] = entity.VersionEspecificaciones;
					}
					if (entity.VersionEspecificacionesUE != null)
					{
						row["VersionEspecificacionesUE"] = entity.VersionEspecificacionesUE;
					}
					row["IdOrigenTorta"] = entity.IdOrigenTorta;
					row["IdUnidadPeriodoVida"] = entity.IdUnidadPeriodoVida;
					// Caducidad is optional and independent of RespuestaACaducidad, which is
					// required and always written.
					if (entity.Caducidad != null)
					{
						row["Caducidad"] = entity.Caducidad;
					}
					row["IdUnidadCaducidad"] = entity.IdUnidadCaducidad;
					if (entity.PesoPlasticoNoReciclado != null)
					{
						row["PesoPlasticoNoReciclado"] = entity.PesoPlasticoNoReciclado;
					}
					if (entity.PesoPlasticoTotal != null)
					{
						row["PesoPlasticoTotal"] = entity.PesoPlasticoTotal;
					}

					// Adding the row enforces the AllowDBNull rules. An entity that breaks them
					// throws here, before anything is sent, so none of the batch is written.
					bulkData.Rows.Add(row);
				}

			}

			
			// The finally block closes the copier even when WriteToServer throws. Close releases a
			// connection only if SqlBulkCopy opened it, so a connection borrowed from the
			// TransactionManager stays open.
			try
			{
				// The whole table is sent in one call. When no entity was Added, the table is
				// empty and no rows are written.
				sbc.WriteToServer(bulkData);
			}
			finally
			{
				sbc.Close();
			}
			
			

			// This second pass runs only if WriteToServer returned normally. After an exception
			// the entities keep their Added state and can be submitted again.
			foreach (Articulos entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					// The key just written is copied to OriginalIdArticulo before AcceptChanges,
					// so the entity's original key equals the row now stored. Inside a caller's
					// transaction, a later rollback does not undo this step.
					entity.OriginalIdArticulo = entity.IdArticulo;
					entity.AcceptChanges();
				}
			}

		}
		#endregion

		#region Custom Methods

		#region Find

		/// <summary>
		/// 	Recupera una collección de Articulos de la Base de Datos, usando los parámetros pasados como filtro
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">A collection derivado desde <see cref="Obvobex.Altrix.Data.Bases.FilterParamaterCollection"/> con los filtros a aplicar en el SQL-WHERE.</param>
		/// <param name="orderBy">Una lista de pares de NombreDeColumna-Orden "Apellidos ASC, Nombre DESC" que se utilizará como ORDER BY en SQL-ORDER.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Articulos objects.</returns>
		public override TList<Articulos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection is replaced by an empty one, so the command builder and the
			// loop below always get a collection. An empty collection adds no filters to the
			// query.
			SqlFilterParameterCollection sqlFilterParameters = null;
			if (parameters == null)
			{
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else { sqlFilterParameters = parameters.GetParameters(); }
			
			// A SqlDatabase is built from _connectionString even when a TransactionManager is
			// given. Here it serves to build the command and add its parameters.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// The procedure name, the column enumeration type, the filters and the orderBy string
			// are handed to StoredProcedureProvider, which produces the command.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_Find_Dynamic", typeof(Obvobex.Altrix.Model.ArticulosColumn), sqlFilterParameters, orderBy);
			SqlFilterParameter parameter;
			TList<Articulos> tmp = new TList<Articulos>();
			
			// Each filter becomes an input parameter with its own name, DbType and value. The cast
			// assumes every item is a SqlFilterParameter; any other type throws
			// InvalidCastException.
			for (int p = 0; p < sqlFilterParameters.Count; p++)
			{
				parameter = (SqlFilterParameter)sqlFilterParameters[p];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			// Handlers see the command with all parameters bound and an empty result list, before
			// anything runs.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			
			IDataReader reader = null;
				
			try
			{
				// Any non-null manager routes the command through it. Unlike BulkInsert, Find does
				// not check IsOpen here.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Without a manager, the command runs on the SqlDatabase created above from
					// the connection string.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill reads every row from the reader into tmp. The requested event is raised
				// only after a successful fill, so handlers can inspect the populated list.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				// The reader is still null if ExecuteReader threw, so it is closed only when it
				// was obtained.
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			// The list is returned even when it is empty, so callers get an empty collection, not
			// null, when no row matches the filters.
			return tmp;
		}
		
		#endregion // Fin del Método FIND
		
		#endregion
	}
}
