using System;
using System.Data;



namespace Obvobex.Altrix.Model
{
	#region InvoiceStatsColumn Enum
	
	/// <summary>
	/// Enumerate the InvoiceStats columns.
	/// </summary>
	[Serializable]
	public enum InvoiceStatsColumn
	{
		/// <summary>
		/// IdClasificacionCliente : 
		/// </summary>
		[EnumTextValue("IdClasificacionCliente")]
		[ColumnEnum("IdClasificacionCliente", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdClasificacionCliente = 0,
		/// <summary>
		/// IdGrupoEmpresarial : 
		/// </summary>
		[EnumTextValue("IdGrupoEmpresarial")]
		[ColumnEnum("IdGrupoEmpresarial", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdGrupoEmpresarial = 1,
		/// <summary>
		/// Actividad : 
		/// </summary>
		[EnumTextValue("Actividad")]
		[ColumnEnum("Actividad", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		Actividad = 2,
		/// <summary>
		/// IdSector : 
		/// </summary>
		[EnumTextValue("IdSector")]
		[ColumnEnum("IdSector", typeof(System.String), System.Data.DbType.String, false, false, true, 5)]
		IdSector = 3,
		/// <summary>
		/// IdClienteDestino : 
		/// </summary>
		[EnumTextValue("IdClienteDestino")]
		[ColumnEnum("IdClienteDestino", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdClienteDestino = 4,
		/// <summary>
		/// IdCliente : 
		/// </summary>
		[EnumTextValue("IdCliente")]
		[ColumnEnum("IdCliente", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
		IdCliente = 5,
		/// <summary>
		/// IdClientePrincipal : 
		/// </summary>
		[EnumTextValue("IdClientePrincipal")]
		[ColumnEnum("IdClientePrincipal", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdClientePrincipal = 6,
		/// <summary>
		/// IdContrato : 
		/// </summary>
		[EnumTextValue("IdContrato")]
		[ColumnEnum("IdContrato", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdContrato = 7,
		/// <summary>
		/// IdRepresentante : 
		/// </summary>
		[EnumTextValue("IdRepresentante")]
		[ColumnEnum("IdRepresentante", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdRepresentante = 8,
		/// <summary>
		/// IdRepresentante2 : 
		/// </summary>
		[EnumTextValue("IdRepresentante2")]
		[ColumnEnum("IdRepresentante2", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdRepresentante2 = 9,
		/// <summary>
		/// IdContinente : 
		/// </summary>
		[EnumTextValue("IdContinente")]
		[ColumnEnum("IdContinente", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdContinente = 10,
		/// <summary>
		/// IdPais : 
		/// </summary>
		[EnumTextValue("IdPais")]
		[ColumnEnum("IdPais", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdPais = 11,
		/// <summary>
		/// IdPaisEnvio : 
		/// </summary>
		[EnumTextValue("IdPaisEnvio")]
		[ColumnEnum("IdPaisEnvio", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdPaisEnvio = 12,
		/// <summary>
		/// Provincia : 
		/// </summary>
		[EnumTextValue("Provincia")]
		[ColumnEnum("Provincia", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		Provincia = 13,
		/// <summary>
		/// Fecha : 
		/// </summary>
		[EnumTextValue("Fecha")]
		[ColumnEnum("Fecha", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		Fecha = 14,
		/// <summary>
		/// EjercicioNatural : 
		/// </summary>
		[EnumTextValue("EjercicioNatural")]
		[ColumnEnum("EjercicioNatural", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		EjercicioNatural = 15,
		/// <summary>
		/// EjercicioFiscal : 
		/// </summary>
		[EnumTextValue("EjercicioFiscal")]
		[ColumnEnum("EjercicioFiscal", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		EjercicioFiscal = 16,
		/// <summary>
		/// Mes : 
		/// </summary>
		[EnumTextValue("Mes")]
		[ColumnEnum("Mes", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		Mes = 17,
		/// <summary>
		/// Superfamilia : 
		/// </summary>
		[EnumTextValue("Superfamilia")]
		[ColumnEnum("Superfamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 1)]
		Superfamilia = 18,
		/// <summary>
		/// IdFamilia : 
		/// </summary>
		[EnumTextValue("IdFamilia")]
		[ColumnEnum("IdFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdFamilia = 19,
		/// <summary>
		/// IdSubFamilia : 
		/// </summary>
		[EnumTextValue("IdSubFamilia")]
		[ColumnEnum("IdSubFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdSubFamilia = 20,
		/// <summary>
		/// IdArticulo : 
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo = 21,
		/// <summary>
		/// PrecioVenta : 
		/// </summary>
		[EnumTextValue("PrecioVenta")]
		[ColumnEnum("PrecioVenta", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		PrecioVenta = 22,
		/// <summary>
		/// Unidades : 
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Unidades = 23,
		/// <summary>
		/// BaseImponible : 
		/// </summary>
		[EnumTextValue("BaseImponible")]
		[ColumnEnum("BaseImponible", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		BaseImponible = 24,
		/// <summary>
		/// MargenVenta : 
		/// </summary>
		[EnumTextValue("MargenVenta")]
		[ColumnEnum("MargenVenta", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		MargenVenta = 25
	}//End enum

	#endregion InvoiceStatsColumn Enum

} // end namespace
