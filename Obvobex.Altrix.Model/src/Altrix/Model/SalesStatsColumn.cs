using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies de columns in the business entity SalesStats
	/// </summary>
	
	[Serializable]
	public enum SalesStatsColumn
	{
		/// <summary>
		/// sin descripción
		/// </summary>
		[EnumTextValue("IdClasificacionCliente")]
		[ColumnEnum("IdClasificacionCliente", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdClasificacionCliente,		
		/// <summary>
		/// sin descripción
		/// </summary>
		[EnumTextValue("IdGrupoEmpresarial")]
		[ColumnEnum("IdGrupoEmpresarial", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdGrupoEmpresarial,		
		/// <summary>
		/// sin descripción
		/// </summary>
		[EnumTextValue("Actividad")]
		[ColumnEnum("Actividad", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		Actividad,		
		/// <summary>
		/// Identificador del sector
		/// </summary>
		[EnumTextValue("IdSector")]
		[ColumnEnum("IdSector", typeof(System.String), System.Data.DbType.String, false, false, true, 5)]
		IdSector,		
		/// <summary>
		/// Identifcador del cliente que aparece en el documento
		/// </summary>
		[EnumTextValue("IdClienteDestino")]
		[ColumnEnum("IdClienteDestino", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdClienteDestino,		
		/// <summary>
		/// Identificador del cliente sobre el que se realiza la operación
		/// </summary>
		[EnumTextValue("IdCliente")]
		[ColumnEnum("IdCliente", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
		IdCliente,		
		/// <summary>
		/// Identificador del contrato
		/// </summary>
		[EnumTextValue("IdContrato")]
		[ColumnEnum("IdContrato", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdContrato,		
		/// <summary>
		/// Identificador del representante
		/// </summary>
		[EnumTextValue("IdRepresentante")]
		[ColumnEnum("IdRepresentante", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdRepresentante,		
		/// <summary>
		/// Identificador del representante número dos
		/// </summary>
		[EnumTextValue("IdRepresentante2")]
		[ColumnEnum("IdRepresentante2", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdRepresentante2,		
		/// <summary>
		/// Identificador del continente
		/// </summary>
		[EnumTextValue("IdContinente")]
		[ColumnEnum("IdContinente", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdContinente,		
		/// <summary>
		/// Identificador del país origen de la operación
		/// </summary>
		[EnumTextValue("IdPais")]
		[ColumnEnum("IdPais", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdPais,		
		/// <summary>
		/// Identificador del país de envío de la operación
		/// </summary>
		[EnumTextValue("IdPaisEnvio")]
		[ColumnEnum("IdPaisEnvio", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdPaisEnvio,		
		/// <summary>
		/// Provincia origen del documento
		/// </summary>
		[EnumTextValue("Provincia")]
		[ColumnEnum("Provincia", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		Provincia,		
		/// <summary>
		/// Fecha del documento
		/// </summary>
		[EnumTextValue("Fecha")]
		[ColumnEnum("Fecha", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		Fecha,		
		/// <summary>
		/// Ejercicio natural del documento
		/// </summary>
		[EnumTextValue("EjercicioNatural")]
		[ColumnEnum("EjercicioNatural", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		EjercicioNatural,		
		/// <summary>
		/// Ejercicio fiscal del documento
		/// </summary>
		[EnumTextValue("EjercicioFiscal")]
		[ColumnEnum("EjercicioFiscal", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		EjercicioFiscal,		
		/// <summary>
		/// Mes del documento
		/// </summary>
		[EnumTextValue("Mes")]
		[ColumnEnum("Mes", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		Mes,		
		/// <summary>
		/// sin descripción
		/// </summary>
		[EnumTextValue("Superfamilia")]
		[ColumnEnum("Superfamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 1)]
		Superfamilia,		
		/// <summary>
		/// sin descripción
		/// </summary>
		[EnumTextValue("IdFamilia")]
		[ColumnEnum("IdFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdFamilia,		
		/// <summary>
		/// Identificador de la subfamilia
		/// </summary>
		[EnumTextValue("IdSubFamilia")]
		[ColumnEnum("IdSubFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdSubFamilia,		
		/// <summary>
		/// Identificador del artículo
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo,		
		/// <summary>
		/// Precio de venta de la linea
		/// </summary>
		[EnumTextValue("PrecioVenta")]
		[ColumnEnum("PrecioVenta", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		PrecioVenta,		
		/// <summary>
		/// Unidades de la linea
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Unidades,		
		/// <summary>
		/// Base imponible de la linea del documento
		/// </summary>
		[EnumTextValue("BaseImponible")]
		[ColumnEnum("BaseImponible", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		BaseImponible,		
		/// <summary>
		/// Margen de venta de la línea
		/// 
		/// </summary>
		[EnumTextValue("MargenVenta")]
		[ColumnEnum("MargenVenta", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		MargenVenta,		
	} //End of enum

} //End of namespace
