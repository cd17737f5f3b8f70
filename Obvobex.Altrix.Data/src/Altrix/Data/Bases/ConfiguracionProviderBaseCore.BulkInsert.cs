/*
 * Copies the Configuracion entities in a list that are in the Added state into the Configuracion
 * database table with one SqlBulkCopy operation instead of row-by-row inserts. The method first
 * picks a connection: the open transaction of the given TransactionManager if there is one, or
 * else a new connection built from the provider's connection string. It then builds an in-memory
 * DataTable whose columns mirror the table, maps each column by name, and copies every Added
 * entity into a row. It sends that table to the server. Only after the write returns are those
 * entities given their original key and accepted, so a failed write leaves their state as this
 * method found it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ConfiguracionProviderBase"/> implementation.
	///</summary>
	public partial class ConfiguracionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Configuracion, Obvobex.Altrix.Model.ConfiguracionKey>
	{		
		/// <summary>
		/// The transactionManager may be null or not open. The entities list is enumerated twice,
		/// once to build rows and once after the write, so it must yield the same Added entities
		/// both times. Entities in any other state are skipped in both passes. A list with no Added
		/// entries still sends an empty table to the server.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Configuracion> entities)
		{
			// Assigned in exactly one of the two branches below, so it holds a bulk copy object by
			// the time the column setup starts.
			System.Data.SqlClient.SqlBulkCopy myBulkCopy = null;

			// Both conditions are checked because a manager that exists but is not open has no
			// usable transaction. In that case the copy falls back to its own connection and is
			// not part of any caller transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The connection is taken from the transaction itself so the bulk copy runs on the
				// same session as that transaction. Because of the `as` casts, a transaction
				// object that is not a SQL Server one gives null in these two variables rather
				// than throwing a cast exception.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;

				// Passing the transaction enlists the copy in it, so the inserted rows are
				// committed or rolled back together with whatever else the caller does in that
				// transaction. CheckConstraints makes the server enforce the table's check
				// constraints during the copy, which a bulk copy skips by default.
				myBulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);

			}
			else
			{
				// Without an open transaction, the bulk copy opens and owns a connection built
				// from _connectionString, and the rows it writes are not tied to any caller
				// transaction.
				myBulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds: 360 gives the whole WriteToServer call six minutes before
			// it is aborted, instead of the library default of 30 seconds.
			myBulkCopy.BulkCopyTimeout = 360;
			// This must name the real server table, because the destination side of every column
			// mapping below is resolved against it.
			myBulkCopy.DestinationTableName = "Configuracion";
			// Crear DataTable columns 
			DataTable myDataTable = new DataTable();
			
			// Each column name here must match a mapping source below, and each type must accept
			// the value the fill loop assigns from the entity. AllowDBNull = false makes the
			// DataTable reject a row whose cell is DBNull when that row is added. A row that never
			// got a value in such a column therefore fails locally, before any data is sent.
			DataColumn id_ConfiguracionColumn = myDataTable.Columns.Add( "IdConfiguracion",typeof (System.Int32));
			id_ConfiguracionColumn.AllowDBNull = false;
			
			// The account columns are nullable Int64. The fill loop gives each of them either the
			// boxed long of a nullable entity property or DBNull.Value.
			DataColumn cuenta_ComprasColumn = myDataTable.Columns.Add( "CuentaCompras",typeof (System.Int64));
			cuenta_ComprasColumn.AllowDBNull = true;
			
			DataColumn cuenta_VentasColumn = myDataTable.Columns.Add( "CuentaVentas",typeof (System.Int64));
			cuenta_VentasColumn.AllowDBNull = true;
			
			DataColumn cuenta_I_V_A_SoportadoColumn = myDataTable.Columns.Add( "CuentaIVASoportado",typeof (System.Int64));
			cuenta_I_V_A_SoportadoColumn.AllowDBNull = true;
			
			DataColumn cuenta_I_V_A_RepercutidoColumn = myDataTable.Columns.Add( "CuentaIVARepercutido",typeof (System.Int64));
			cuenta_I_V_A_RepercutidoColumn.AllowDBNull = true;
			
			DataColumn cuenta_ClientesColumn = myDataTable.Columns.Add( "CuentaClientes",typeof (System.Int64));
			cuenta_ClientesColumn.AllowDBNull = true;
			
			DataColumn cuenta_ProveedoresColumn = myDataTable.Columns.Add( "CuentaProveedores",typeof (System.Int64));
			cuenta_ProveedoresColumn.AllowDBNull = true;
			
			DataColumn cuenta_Abono_ClientesColumn = myDataTable.Columns.Add( "CuentaAbonoClientes",typeof (System.Int64));
			cuenta_Abono_ClientesColumn.AllowDBNull = true;
			
			DataColumn cuenta_Abono_ComprasColumn = myDataTable.Columns.Add( "CuentaAbonoCompras",typeof (System.Int64));
			cuenta_Abono_ComprasColumn.AllowDBNull = true;
			
			// String columns that allow DBNull are assigned straight from the entity in the fill
			// loop, with no HasValue test.
			DataColumn id_Tipo_I_V_A_Portes_VentaColumn = myDataTable.Columns.Add( "IdTipoIVAPortesVenta",typeof (System.String));
			id_Tipo_I_V_A_Portes_VentaColumn.AllowDBNull = true;
			
			DataColumn id_Tipo_I_V_A_Portes_CompraColumn = myDataTable.Columns.Add( "IdTipoIVAPortesCompra",typeof (System.String));
			id_Tipo_I_V_A_Portes_CompraColumn.AllowDBNull = true;
			
			DataColumn ruta_ContabilidadColumn = myDataTable.Columns.Add( "RutaContabilidad",typeof (System.String));
			ruta_ContabilidadColumn.AllowDBNull = true;
			
			DataColumn ordenante_ReciboColumn = myDataTable.Columns.Add( "OrdenanteRecibo",typeof (System.String));
			ordenante_ReciboColumn.AllowDBNull = true;
			
			DataColumn expedicion_ReciboColumn = myDataTable.Columns.Add( "ExpedicionRecibo",typeof (System.String));
			expedicion_ReciboColumn.AllowDBNull = true;
			
			DataColumn valoracion_StockColumn = myDataTable.Columns.Add( "ValoracionStock",typeof (System.Int32));
			// ValoracionStock and the other required Int32, Boolean and Decimal columns are filled
			// from entity values without any null check.
			valoracion_StockColumn.AllowDBNull = false;
			
			// Every Boolean column is required except BloqueaFormulaERP, so each flag like this
			// one must receive a true or false.
			DataColumn aviso_Stock_NegativoColumn = myDataTable.Columns.Add( "AvisoStockNegativo",typeof (System.Boolean));
			aviso_Stock_NegativoColumn.AllowDBNull = false;
			
			DataColumn permitir_Stock_NegativoColumn = myDataTable.Columns.Add( "PermitirStockNegativo",typeof (System.Boolean));
			permitir_Stock_NegativoColumn.AllowDBNull = false;
			
			DataColumn copias_AlbaranColumn = myDataTable.Columns.Add( "CopiasAlbaran",typeof (System.Int32));
			copias_AlbaranColumn.AllowDBNull = false;
			
			DataColumn copias_FacturaColumn = myDataTable.Columns.Add( "CopiasFactura",typeof (System.Int32));
			copias_FacturaColumn.AllowDBNull = false;
			
			DataColumn texto_Introductorio_OfertaColumn = myDataTable.Columns.Add( "TextoIntroductorioOferta",typeof (System.String));
			texto_Introductorio_OfertaColumn.AllowDBNull = true;
			
			DataColumn texto_Cierre_OfertasColumn = myDataTable.Columns.Add( "TextoCierreOfertas",typeof (System.String));
			texto_Cierre_OfertasColumn.AllowDBNull = true;
			
			DataColumn texto_Introductorio_ContratoColumn = myDataTable.Columns.Add( "TextoIntroductorioContrato",typeof (System.String));
			texto_Introductorio_ContratoColumn.AllowDBNull = true;
			
			DataColumn texto_Cierre_ContratoColumn = myDataTable.Columns.Add( "TextoCierreContrato",typeof (System.String));
			texto_Cierre_ContratoColumn.AllowDBNull = true;
			
			// IdSysObject is a required Int64 that is copied from the entity without a check, so
			// the entity must carry a value for it before the insert.
			DataColumn id_Sys_ObjectColumn = myDataTable.Columns.Add( "IdSysObject",typeof (System.Int64));
			id_Sys_ObjectColumn.AllowDBNull = false;
			
			DataColumn id_Tipo_Almacen_D_A_PColumn = myDataTable.Columns.Add( "IdTipoAlmacenDAP",typeof (System.Int32));
			id_Tipo_Almacen_D_A_PColumn.AllowDBNull = true;
			
			DataColumn ruta_Intercambio_ContabilidadColumn = myDataTable.Columns.Add( "RutaIntercambioContabilidad",typeof (System.String));
			ruta_Intercambio_ContabilidadColumn.AllowDBNull = true;
			
			DataColumn tipo_ContabilidadColumn = myDataTable.Columns.Add( "TipoContabilidad",typeof (System.Int32));
			tipo_ContabilidadColumn.AllowDBNull = false;
			
			DataColumn id_Articulo_TransporteColumn = myDataTable.Columns.Add( "IdArticuloTransporte",typeof (System.String));
			id_Articulo_TransporteColumn.AllowDBNull = true;
			
			DataColumn id_Articulo_ComisionColumn = myDataTable.Columns.Add( "IdArticuloComision",typeof (System.String));
			id_Articulo_ComisionColumn.AllowDBNull = true;
			
			DataColumn s_M_T_P_ServerColumn = myDataTable.Columns.Add( "SMTPServer",typeof (System.String));
			s_M_T_P_ServerColumn.AllowDBNull = true;
			
			DataColumn default_E_Mail_FromColumn = myDataTable.Columns.Add( "DefaultEMailFrom",typeof (System.String));
			default_E_Mail_FromColumn.AllowDBNull = true;
			
			DataColumn usuario_S_M_T_PColumn = myDataTable.Columns.Add( "UsuarioSMTP",typeof (System.String));
			usuario_S_M_T_PColumn.AllowDBNull = true;
			
			DataColumn password_S_M_T_PColumn = myDataTable.Columns.Add( "PasswordSMTP",typeof (System.String));
			password_S_M_T_PColumn.AllowDBNull = true;
			
			DataColumn coste_Fijo_ArticuloColumn = myDataTable.Columns.Add( "CosteFijoArticulo",typeof (System.Decimal));
			coste_Fijo_ArticuloColumn.AllowDBNull = false;
			
			DataColumn porcentaje_Gastos_SegurosColumn = myDataTable.Columns.Add( "PorcentajeGastosSeguros",typeof (System.Decimal));
			porcentaje_Gastos_SegurosColumn.AllowDBNull = false;
			
			DataColumn share_PointSiteColumn = myDataTable.Columns.Add( "SharePointSite",typeof (System.String));
			share_PointSiteColumn.AllowDBNull = true;
			
			DataColumn share_Point_Doc_LibraryColumn = myDataTable.Columns.Add( "SharePointDocLibrary",typeof (System.String));
			share_Point_Doc_LibraryColumn.AllowDBNull = true;
			
			DataColumn u_R_L_Estadisticas_A_E_A_TColumn = myDataTable.Columns.Add( "URLEstadisticasAEAT",typeof (System.String));
			u_R_L_Estadisticas_A_E_A_TColumn.AllowDBNull = true;
			
			DataColumn porcentaje_Gastos_Seguros_CompraColumn = myDataTable.Columns.Add( "PorcentajeGastosSegurosCompra",typeof (System.Decimal));
			porcentaje_Gastos_Seguros_CompraColumn.AllowDBNull = false;
			
			DataColumn id_Idioma_DefectoColumn = myDataTable.Columns.Add( "IdIdiomaDefecto",typeof (System.String));
			id_Idioma_DefectoColumn.AllowDBNull = true;
			
			DataColumn id_Idioma_Es_E_SColumn = myDataTable.Columns.Add( "IdIdiomaEsES",typeof (System.String));
			id_Idioma_Es_E_SColumn.AllowDBNull = true;
			
			DataColumn id_Idioma_Ca_E_SColumn = myDataTable.Columns.Add( "IdIdiomaCaES",typeof (System.String));
			id_Idioma_Ca_E_SColumn.AllowDBNull = true;
			
			DataColumn id_Idioma_En_U_SColumn = myDataTable.Columns.Add( "IdIdiomaEnUS",typeof (System.String));
			id_Idioma_En_U_SColumn.AllowDBNull = true;
			
			DataColumn porcentaje_Gastos_ArancelesColumn = myDataTable.Columns.Add( "PorcentajeGastosAranceles",typeof (System.Decimal));
			porcentaje_Gastos_ArancelesColumn.AllowDBNull = false;
			
			DataColumn shared_DocumentsColumn = myDataTable.Columns.Add( "SharedDocuments",typeof (System.String));
			shared_DocumentsColumn.AllowDBNull = true;
			
			DataColumn id_Articulo_OperacionColumn = myDataTable.Columns.Add( "IdArticuloOperacion",typeof (System.String));
			id_Articulo_OperacionColumn.AllowDBNull = true;
			
			DataColumn id_Serie_RecepcionColumn = myDataTable.Columns.Add( "IdSerieRecepcion",typeof (System.String));
			id_Serie_RecepcionColumn.AllowDBNull = true;
			
			DataColumn permite_Articulo_DestColumn = myDataTable.Columns.Add( "PermiteArticuloDest",typeof (System.Boolean));
			permite_Articulo_DestColumn.AllowDBNull = false;
			
			DataColumn permite_Articulo_Dest_CompraColumn = myDataTable.Columns.Add( "PermiteArticuloDestCompra",typeof (System.Boolean));
			permite_Articulo_Dest_CompraColumn.AllowDBNull = false;
			
			DataColumn id_MonedaColumn = myDataTable.Columns.Add( "IdMoneda",typeof (System.String));
			id_MonedaColumn.AllowDBNull = true;
			
			// IdCalendario is Int64 like the account columns and uses the same HasValue pattern in
			// the fill loop, storing NULL when the entity has none.
			DataColumn id_CalendarioColumn = myDataTable.Columns.Add( "IdCalendario",typeof (System.Int64));
			id_CalendarioColumn.AllowDBNull = true;
			
			DataColumn id_Articulo_Factura_EstimadaColumn = myDataTable.Columns.Add( "IdArticuloFacturaEstimada",typeof (System.String));
			id_Articulo_Factura_EstimadaColumn.AllowDBNull = true;
			
			DataColumn usar_S_S_LColumn = myDataTable.Columns.Add( "UsarSSL",typeof (System.Boolean));
			usar_S_S_LColumn.AllowDBNull = false;
			
			// The three warehouse ids starting here are nullable Int32 columns. Each is filled
			// from a nullable entity property or DBNull.
			DataColumn id_Sys_Almacen_DefectoColumn = myDataTable.Columns.Add( "IdSysAlmacenDefecto",typeof (System.Int32));
			id_Sys_Almacen_DefectoColumn.AllowDBNull = true;
			
			DataColumn id_Sys_Almacen_ImportacionColumn = myDataTable.Columns.Add( "IdSysAlmacenImportacion",typeof (System.Int32));
			id_Sys_Almacen_ImportacionColumn.AllowDBNull = true;
			
			DataColumn id_Sys_Almacen_TransitoColumn = myDataTable.Columns.Add( "IdSysAlmacenTransito",typeof (System.Int32));
			id_Sys_Almacen_TransitoColumn.AllowDBNull = true;
			
			DataColumn id_Operacion_Atencion_TelefonicaColumn = myDataTable.Columns.Add( "IdOperacionAtencionTelefonica",typeof (System.Int32));
			id_Operacion_Atencion_TelefonicaColumn.AllowDBNull = true;
			
			DataColumn id_Familia_GastosColumn = myDataTable.Columns.Add( "IdFamiliaGastos",typeof (System.String));
			id_Familia_GastosColumn.AllowDBNull = true;
			
			// Unlike most string columns, the IdSerie columns from here through
			// IdSerieAlbaranCompra are not nullable. A row left with DBNull in any of them makes
			// Rows.Add throw before the copy starts.
			DataColumn id_Serie_FacturacionColumn = myDataTable.Columns.Add( "IdSerieFacturacion",typeof (System.String));
			id_Serie_FacturacionColumn.AllowDBNull = false;
			
			DataColumn id_Serie_Facturacion_CompraColumn = myDataTable.Columns.Add( "IdSerieFacturacionCompra",typeof (System.String));
			id_Serie_Facturacion_CompraColumn.AllowDBNull = false;
			
			DataColumn id_Serie_PedidosColumn = myDataTable.Columns.Add( "IdSeriePedidos",typeof (System.String));
			id_Serie_PedidosColumn.AllowDBNull = false;
			
			DataColumn id_Serie_Pedidos_CompraColumn = myDataTable.Columns.Add( "IdSeriePedidosCompra",typeof (System.String));
			id_Serie_Pedidos_CompraColumn.AllowDBNull = false;
			
			DataColumn id_Serie_AlbaranesColumn = myDataTable.Columns.Add( "IdSerieAlbaranes",typeof (System.String));
			id_Serie_AlbaranesColumn.AllowDBNull = false;
			
			DataColumn id_Serie_Albaran_CompraColumn = myDataTable.Columns.Add( "IdSerieAlbaranCompra",typeof (System.String));
			id_Serie_Albaran_CompraColumn.AllowDBNull = false;
			
			// PorcentajeRetencion is the only nullable Decimal column. CosteFijoArticulo and the
			// three PorcentajeGastos columns are required.
			DataColumn porcentaje_RetencionColumn = myDataTable.Columns.Add( "PorcentajeRetencion",typeof (System.Decimal));
			porcentaje_RetencionColumn.AllowDBNull = true;
			
			DataColumn cuenta_Retencion_VentasColumn = myDataTable.Columns.Add( "CuentaRetencionVentas",typeof (System.Int64));
			cuenta_Retencion_VentasColumn.AllowDBNull = true;
			
			DataColumn cuenta_Retencion_ComprasColumn = myDataTable.Columns.Add( "CuentaRetencionCompras",typeof (System.Int64));
			cuenta_Retencion_ComprasColumn.AllowDBNull = true;
			
			DataColumn tipo_Gestion_DocumentalColumn = myDataTable.Columns.Add( "TipoGestionDocumental",typeof (System.Int32));
			tipo_Gestion_DocumentalColumn.AllowDBNull = false;
			
			DataColumn s_M_T_P_PortColumn = myDataTable.Columns.Add( "SMTPPort",typeof (System.Int32));
			s_M_T_P_PortColumn.AllowDBNull = false;
			
			DataColumn id_Familia_EnvaseColumn = myDataTable.Columns.Add( "IdFamiliaEnvase",typeof (System.String));
			id_Familia_EnvaseColumn.AllowDBNull = true;
			
			DataColumn modo_Facturacion_EstimadaColumn = myDataTable.Columns.Add( "ModoFacturacionEstimada",typeof (System.Int32));
			modo_Facturacion_EstimadaColumn.AllowDBNull = false;
			
			DataColumn modo_Facturacion_Compra_EstimadaColumn = myDataTable.Columns.Add( "ModoFacturacionCompraEstimada",typeof (System.Int32));
			modo_Facturacion_Compra_EstimadaColumn.AllowDBNull = false;
			
			DataColumn empresa_Enlace_ContableColumn = myDataTable.Columns.Add( "EmpresaEnlaceContable",typeof (System.String));
			empresa_Enlace_ContableColumn.AllowDBNull = true;
			
			DataColumn precio_Coste_Desde_StockColumn = myDataTable.Columns.Add( "PrecioCosteDesdeStock",typeof (System.Boolean));
			precio_Coste_Desde_StockColumn.AllowDBNull = false;
			
			DataColumn dominio_A_DColumn = myDataTable.Columns.Add( "DominioAD",typeof (System.String));
			dominio_A_DColumn.AllowDBNull = true;
			
			// NivelLogs is a nullable Int32, unlike TipoContabilidad, ModoFacturacionEstimada and
			// the other Int32 setting columns above it, which are required.
			DataColumn nivel_LogsColumn = myDataTable.Columns.Add( "NivelLogs",typeof (System.Int32));
			nivel_LogsColumn.AllowDBNull = true;
			
			DataColumn bloquea_Formula_E_R_PColumn = myDataTable.Columns.Add( "BloqueaFormulaERP",typeof (System.Boolean));
			// BloqueaFormulaERP is the only Boolean column that allows null, which matches the
			// HasValue handling it gets at the end of the fill loop.
			bloquea_Formula_E_R_PColumn.AllowDBNull = true;
			
			// Map columns
			myBulkCopy.ColumnMappings.Add("IdConfiguracion", "IdConfiguracion");
			// Each mapping pairs a DataTable column with the table column of the same name. Once
			// any mapping exists, SqlBulkCopy matches columns by these names rather than by
			// ordinal position, so the DataTable's column order need not follow the table's. A
			// column added above but not mapped here would not be sent at all.
			myBulkCopy.ColumnMappings.Add("CuentaCompras", "CuentaCompras");
			myBulkCopy.ColumnMappings.Add("CuentaVentas", "CuentaVentas");
			myBulkCopy.ColumnMappings.Add("CuentaIVASoportado", "CuentaIVASoportado");
			myBulkCopy.ColumnMappings.Add("CuentaIVARepercutido", "CuentaIVARepercutido");
			myBulkCopy.ColumnMappings.Add("CuentaClientes", "CuentaClientes");
			myBulkCopy.ColumnMappings.Add("CuentaProveedores", "CuentaProveedores");
			myBulkCopy.ColumnMappings.Add("CuentaAbonoClientes", "CuentaAbonoClientes");
			myBulkCopy.ColumnMappings.Add("CuentaAbonoCompras", "CuentaAbonoCompras");
			myBulkCopy.ColumnMappings.Add("IdTipoIVAPortesVenta", "IdTipoIVAPortesVenta");
			myBulkCopy.ColumnMappings.Add("IdTipoIVAPortesCompra", "IdTipoIVAPortesCompra");
			myBulkCopy.ColumnMappings.Add("RutaContabilidad", "RutaContabilidad");
			myBulkCopy.ColumnMappings.Add("OrdenanteRecibo", "OrdenanteRecibo");
			myBulkCopy.ColumnMappings.Add("ExpedicionRecibo", "ExpedicionRecibo");
			myBulkCopy.ColumnMappings.Add("ValoracionStock", "ValoracionStock");
			myBulkCopy.ColumnMappings.Add("AvisoStockNegativo", "AvisoStockNegativo");
			myBulkCopy.ColumnMappings.Add("PermitirStockNegativo", "PermitirStockNegativo");
			myBulkCopy.ColumnMappings.Add("CopiasAlbaran", "CopiasAlbaran");
			myBulkCopy.ColumnMappings.Add("CopiasFactura", "CopiasFactura");
			myBulkCopy.ColumnMappings.Add("TextoIntroductorioOferta", "TextoIntroductorioOferta");
			myBulkCopy.ColumnMappings.Add("TextoCierreOfertas", "TextoCierreOfertas");
			myBulkCopy.ColumnMappings.Add("TextoIntroductorioContrato", "TextoIntroductorioContrato");
			myBulkCopy.ColumnMappings.Add("TextoCierreContrato", "TextoCierreContrato");
			myBulkCopy.ColumnMappings.Add("IdSysObject", "IdSysObject");
			myBulkCopy.ColumnMappings.Add("IdTipoAlmacenDAP", "IdTipoAlmacenDAP");
			myBulkCopy.ColumnMappings.Add("RutaIntercambioContabilidad", "RutaIntercambioContabilidad");
			myBulkCopy.ColumnMappings.Add("TipoContabilidad", "TipoContabilidad");
			myBulkCopy.ColumnMappings.Add("IdArticuloTransporte", "IdArticuloTransporte");
			myBulkCopy.ColumnMappings.Add("IdArticuloComision", "IdArticuloComision");
			myBulkCopy.ColumnMappings.Add("SMTPServer", "SMTPServer");
			myBulkCopy.ColumnMappings.Add("DefaultEMailFrom", "DefaultEMailFrom");
			myBulkCopy.ColumnMappings.Add("UsuarioSMTP", "UsuarioSMTP");
			myBulkCopy.ColumnMappings.Add("PasswordSMTP", "PasswordSMTP");
			myBulkCopy.ColumnMappings.Add("CosteFijoArticulo", "CosteFijoArticulo");
			myBulkCopy.ColumnMappings.Add("PorcentajeGastosSeguros", "PorcentajeGastosSeguros");
			myBulkCopy.ColumnMappings.Add("SharePointSite", "SharePointSite");
			myBulkCopy.ColumnMappings.Add("SharePointDocLibrary", "SharePointDocLibrary");
			myBulkCopy.ColumnMappings.Add("URLEstadisticasAEAT", "URLEstadisticasAEAT");
			myBulkCopy.ColumnMappings.Add("PorcentajeGastosSegurosCompra", "PorcentajeGastosSegurosCompra");
			myBulkCopy.ColumnMappings.Add("IdIdiomaDefecto", "IdIdiomaDefecto");
			myBulkCopy.ColumnMappings.Add("IdIdiomaEsES", "IdIdiomaEsES");
			myBulkCopy.ColumnMappings.Add("IdIdiomaCaES", "IdIdiomaCaES");
			myBulkCopy.ColumnMappings.Add("IdIdiomaEnUS", "IdIdiomaEnUS");
			myBulkCopy.ColumnMappings.Add("PorcentajeGastosAranceles", "PorcentajeGastosAranceles");
			myBulkCopy.ColumnMappings.Add("SharedDocuments", "SharedDocuments");
			myBulkCopy.ColumnMappings.Add("IdArticuloOperacion", "IdArticuloOperacion");
			myBulkCopy.ColumnMappings.Add("IdSerieRecepcion", "IdSerieRecepcion");
			myBulkCopy.ColumnMappings.Add("PermiteArticuloDest", "PermiteArticuloDest");
			myBulkCopy.ColumnMappings.Add("PermiteArticuloDestCompra", "PermiteArticuloDestCompra");
			myBulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda");
			myBulkCopy.ColumnMappings.Add("IdCalendario", "IdCalendario");
			myBulkCopy.ColumnMappings.Add("IdArticuloFacturaEstimada", "IdArticuloFacturaEstimada");
			myBulkCopy.ColumnMappings.Add("UsarSSL", "UsarSSL");
			myBulkCopy.ColumnMappings.Add("IdSysAlmacenDefecto", "IdSysAlmacenDefecto");
			myBulkCopy.ColumnMappings.Add("IdSysAlmacenImportacion", "IdSysAlmacenImportacion");
			myBulkCopy.ColumnMappings.Add("IdSysAlmacenTransito", "IdSysAlmacenTransito");
			myBulkCopy.ColumnMappings.Add("IdOperacionAtencionTelefonica", "IdOperacionAtencionTelefonica");
			myBulkCopy.ColumnMappings.Add("IdFamiliaGastos", "IdFamiliaGastos");
			myBulkCopy.ColumnMappings.Add("IdSerieFacturacion", "IdSerieFacturacion");
			myBulkCopy.ColumnMappings.Add("IdSerieFacturacionCompra", "IdSerieFacturacionCompra");
			myBulkCopy.ColumnMappings.Add("IdSeriePedidos", "IdSeriePedidos");
			myBulkCopy.ColumnMappings.Add("IdSeriePedidosCompra", "IdSeriePedidosCompra");
			myBulkCopy.ColumnMappings.Add("IdSerieAlbaranes", "IdSerieAlbaranes");
			myBulkCopy.ColumnMappings.Add("IdSerieAlbaranCompra", "IdSerieAlbaranCompra");
			myBulkCopy.ColumnMappings.Add("PorcentajeRetencion", "PorcentajeRetencion");
			myBulkCopy.ColumnMappings.Add("CuentaRetencionVentas", "CuentaRetencionVentas");
			myBulkCopy.ColumnMappings.Add("CuentaRetencionCompras", "CuentaRetencionCompras");
			myBulkCopy.ColumnMappings.Add("TipoGestionDocumental", "TipoGestionDocumental");
			myBulkCopy.ColumnMappings.Add("SMTPPort", "SMTPPort");
			myBulkCopy.ColumnMappings.Add("IdFamiliaEnvase", "IdFamiliaEnvase");
			myBulkCopy.ColumnMappings.Add("ModoFacturacionEstimada", "ModoFacturacionEstimada");
			myBulkCopy.ColumnMappings.Add("ModoFacturacionCompraEstimada", "ModoFacturacionCompraEstimada");
			myBulkCopy.ColumnMappings.Add("EmpresaEnlaceContable", "EmpresaEnlaceContable");
			myBulkCopy.ColumnMappings.Add("PrecioCosteDesdeStock", "PrecioCosteDesdeStock");
			myBulkCopy.ColumnMappings.Add("DominioAD", "DominioAD");
			myBulkCopy.ColumnMappings.Add("NivelLogs", "NivelLogs");
			myBulkCopy.ColumnMappings.Add("BloqueaFormulaERP", "BloqueaFormulaERP");
			
			// fill Datatable
			foreach (Configuracion entity in entities)
			{
				// Only entities in the Added state become rows, so this method never updates or
				// deletes existing rows, whatever the state of the other entities in the list.
				if (entity.EntityState == EntityState.Added)
				{
					// NewRow gives a row with the table's schema in which every column starts as
					// DBNull, so any column not assigned below would stay null.
					DataRow row = myDataTable.NewRow();
 
					// The key is written as the entity already holds it; nothing in this method
					// assigns or checks it.
					row["IdConfiguracion"] = entity.IdConfiguracion;
					// Nullable properties use this pattern. A value is boxed as its underlying
					// type: for example, CuentaCompras = 4300000 stores the long 4300000. An empty
					// nullable stores DBNull.Value, which the copy sends as SQL NULL. The (object)
					// cast gives both branches of the conditional the same type.
					row["CuentaCompras"] = entity.CuentaCompras.HasValue ? (object) entity.CuentaCompras : System.DBNull.Value;
					row["CuentaVentas"] = entity.CuentaVentas.HasValue ? (object) entity.CuentaVentas : System.DBNull.Value;
					row["CuentaIVASoportado"] = entity.CuentaIVASoportado.HasValue ? (object) entity.CuentaIVASoportado : System.DBNull.Value;
					row["CuentaIVARepercutido"] = entity.CuentaIVARepercutido.HasValue ? (object) entity.CuentaIVARepercutido : System.DBNull.Value;
					row["CuentaClientes"] = entity.CuentaClientes.HasValue ? (object) entity.CuentaClientes : System.DBNull.Value;
					row["CuentaProveedores"] = entity.CuentaProveedores.HasValue ? (object) entity.CuentaProveedores : System.DBNull.Value;
					row["CuentaAbonoClientes"] = entity.CuentaAbonoClientes.HasValue ? (object) entity.CuentaAbonoClientes : System.DBNull.Value;
					row["CuentaAbonoCompras"] = entity.CuentaAbonoCompras.HasValue ? (object) entity.CuentaAbonoCompras : System.DBNull.Value;
					// String-typed columns like this one take the entity value directly, with no
					// HasValue test.
					row["IdTipoIVAPortesVenta"] = entity.IdTipoIVAPortesVenta;
					row["IdTipoIVAPortesCompra"] = entity.IdTipoIVAPortesCompra;
					row["RutaContabilidad"] = entity.RutaContabilidad;
					row["OrdenanteRecibo"] = entity.OrdenanteRecibo;
					row["ExpedicionRecibo"] = entity.ExpedicionRecibo;
					// Required values are copied without checks. A value that cannot be converted
					// to the column's type makes the assignment to the row throw.
					row["ValoracionStock"] = entity.ValoracionStock;
					row["AvisoStockNegativo"] = entity.AvisoStockNegativo;
					row["PermitirStockNegativo"] = entity.PermitirStockNegativo;
					row["CopiasAlbaran"] = entity.CopiasAlbaran;
					row["CopiasFactura"] = entity.CopiasFactura;
					row["TextoIntroductorioOferta"] = entity.TextoIntroductorioOferta;
					row["TextoCierreOfertas"] = entity.TextoCierreOfertas;
					row["TextoIntroductorioContrato"] = entity.TextoIntroductorioContrato;
					row["TextoCierreContrato"] = entity.TextoCierreContrato;
					row["IdSysObject"] = entity.IdSysObject;
					// IdTipoAlmacenDAP is a nullable Int32, so it goes through the HasValue
					// pattern and stores NULL when it is unset.
					row["IdTipoAlmacenDAP"] = entity.IdTipoAlmacenDAP.HasValue ? (object) entity.IdTipoAlmacenDAP : System.DBNull.Value;
					row["RutaIntercambioContabilidad"] = entity.RutaIntercambioContabilidad;
					row["TipoContabilidad"] = entity.TipoContabilidad;
					row["IdArticuloTransporte"] = entity.IdArticuloTransporte;
					row["IdArticuloComision"] = entity.IdArticuloComision;
					row["SMTPServer"] = entity.SMTPServer;
					row["DefaultEMailFrom"] = entity.DefaultEMailFrom;
					row["UsuarioSMTP"] = entity.UsuarioSMTP;
					row["PasswordSMTP"] = entity.PasswordSMTP;
					row["CosteFijoArticulo"] = entity.CosteFijoArticulo;
					row["PorcentajeGastosSeguros"] = entity.PorcentajeGastosSeguros;
					row["SharePointSite"] = entity.SharePointSite;
					row["SharePointDocLibrary"] = entity.SharePointDocLibrary;
					row["URLEstadisticasAEAT"] = entity.URLEstadisticasAEAT;
					row["PorcentajeGastosSegurosCompra"] = entity.PorcentajeGastosSegurosCompra;
					row["IdIdiomaDefecto"] = entity.IdIdiomaDefecto;
					row["IdIdiomaEsES"] = entity.IdIdiomaEsES;
					row["IdIdiomaCaES"] = entity.IdIdiomaCaES;
					row["IdIdiomaEnUS"] = entity.IdIdiomaEnUS;
					row["PorcentajeGastosAranceles"] = entity.PorcentajeGastosAranceles;
					row["SharedDocuments"] = entity.SharedDocuments;
					row["IdArticuloOperacion"] = entity.IdArticuloOperacion;
					row["IdSerieRecepcion"] = entity.IdSerieRecepcion;
					row["PermiteArticuloDest"] = entity.PermiteArticuloDest;
					row["PermiteArticuloDestCompra"] = entity.PermiteArticuloDestCompra;
					row["IdMoneda"] = entity.IdMoneda;
					row["IdCalendario"] = entity.IdCalendario.HasValue ? (object) entity.IdCalendario : System.DBNull.Value;
					row["IdArticuloFacturaEstimada"] = entity.IdArticuloFacturaEstimada;
					row["UsarSSL"] = entity.UsarSSL;
					row["IdSysAlmacenDefecto"] = entity.IdSysAlmacenDefecto.HasValue ? (object) entity.IdSysAlmacenDefecto : System.DBNull.Value;
					row["IdSysAlmacenImportacion"] = entity.IdSysAlmacenImportacion.HasValue ? (object) entity.IdSysAlmacenImportacion : System.DBNull.Value;
					row["IdSysAlmacenTransito"] = entity.IdSysAlmacenTransito.HasValue ? (object) entity.IdSysAlmacenTransito : System.DBNull.Value;
					row["IdOperacionAtencionTelefonica"] = entity.IdOperacionAtencionTelefonica.HasValue ? (object) entity.IdOperacionAtencionTelefonica : System.DBNull.Value;
					row["IdFamiliaGastos"] = entity.IdFamiliaGastos;
					// These series values land in required columns, so each Added entity must
					// supply all six for Rows.Add to accept its row.
					row["IdSerieFacturacion"] = entity.IdSerieFacturacion;
					row["IdSerieFacturacionCompra"] = entity.IdSerieFacturacionCompra;
					row["IdSeriePedidos"] = entity.IdSeriePedidos;
					row["IdSeriePedidosCompra"] = entity.IdSeriePedidosCompra;
					row["IdSerieAlbaranes"] = entity.IdSerieAlbaranes;
					row["IdSerieAlbaranCompra"] = entity.IdSerieAlbaranCompra;
					row["PorcentajeRetencion"] = entity.PorcentajeRetencion.HasValue ? (object) entity.PorcentajeRetencion : System.DBNull.Value;
					row["CuentaRetencionVentas"] = entity.CuentaRetencionVentas.HasValue ? (object) entity.CuentaRetencionVentas : System.DBNull.Value;
					row["CuentaRetencionCompras"] = entity.CuentaRetencionCompras.HasValue ? (object) entity.CuentaRetencionCompras : System.DBNull.Value;
					row["TipoGestionDocumental"] = entity.TipoGestionDocumental;
					row["SMTPPort"] = entity.SMTPPort;
					row["IdFamiliaEnvase"] = entity.IdFamiliaEnvase;
					row["ModoFacturacionEstimada"] = entity.ModoFacturacionEstimada;
					row["ModoFacturacionCompraEstimada"] = entity.ModoFacturacionCompraEstimada;
					row["EmpresaEnlaceContable"] = entity.EmpresaEnlaceContable;
					row["PrecioCosteDesdeStock"] = entity.PrecioCosteDesdeStock;
					row["DominioAD"] = entity.DominioAD;
					row["NivelLogs"] = entity.NivelLogs.HasValue ? (object) entity.NivelLogs : System.DBNull.Value;
					// An unset BloqueaFormulaERP is stored as NULL rather than false, because the
					// conditional sends DBNull when the nullable has no value.
					row["BloqueaFormulaERP"] = entity.BloqueaFormulaERP.HasValue ? (object) entity.BloqueaFormulaERP : System.DBNull.Value;
					// Rows.Add enforces the AllowDBNull settings. If it throws for one entity, the
					// method exits before anything is sent, so none of the list is inserted.
					myDataTable.Rows.Add(row);
				}
			}

			// The finally runs Close whether WriteToServer succeeds or throws. An exception still
			// reaches the caller, and the acceptance loop after this block is then skipped.
			try
			{
				// All rows go in one operation, mapped by name and bounded by the 360-second
				// timeout. Because no BatchSize is set, they are sent as a single batch.
				myBulkCopy.WriteToServer(myDataTable);
			}
			finally
			{
				// Close releases the bulk copy. When it was created from the connection string,
				// this also closes the connection it opened. A connection supplied through the
				// transaction manager stays open for the caller.
				myBulkCopy.Close();
			}

			// A second pass is needed because entity state should only change after the server has
			// taken the rows. Doing it in the fill loop would mark entities as saved even when the
			// write failed.
			foreach (Configuracion entity in entities)
			{
				// This repeats the first pass's filter, and nothing in this method has changed
				// entity state since then, so exactly the entities that were written are updated
				// here.
				if (entity.EntityState == EntityState.Added)
				{
					// This records the key the row was inserted with as the entity's original key.
					// For example, an entity written with IdConfiguracion 7 ends with
					// OriginalIdConfiguracion 7 as well.
					entity.OriginalIdConfiguracion = entity.IdConfiguracion;
					// Called only after OriginalIdConfiguracion is set, so the accepted entity
					// already carries the key it was saved under.
					entity.AcceptChanges();
				}
			}
		}
	} // end class
} // end namespace
