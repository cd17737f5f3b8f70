using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
	/// <summary>
	///     Delegado para ImportacionAEAT.
	/// </summary>
	/// <param name="sender">sender event</param>
	/// <param name="e">e args</param>
	public delegate void ImportacionAEATEventHandler(object sender, ImportacionAEATEventArgs e);
	
	/// <summary>
	///     Names of columns.
	/// </summary>
	[Serializable]
	public enum ImportacionAEATColumn
	{
		/// <summary>
		/// ImportacionAEAT.Ejercicio
		/// </summary>
		[EnumTextValue("Ejercicio")]
		[ColumnEnum("Ejercicio", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		Ejercicio = 1,
		/// <summary>
		/// ImportacionAEAT.Mes
		/// </summary>
		[EnumTextValue("Mes")]
		[ColumnEnum("Mes", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		Mes = 2,
		/// <summary>
		/// ImportacionAEAT.IdPais
		/// </summary>
		[EnumTextValue("IdPais")]
		[ColumnEnum("IdPais", typeof(System.String), System.Data.DbType.String, true, false, false, 3)]
		IdPais = 3,
		/// <summary>
		/// ImportacionAEAT.IdArancelario
		/// </summary>
		[EnumTextValue("IdArancelario")]
		[ColumnEnum("IdArancelario", typeof(System.String), System.Data.DbType.String, true, false, false, 20)]
		IdArancelario = 4,
		/// <summary>
		/// ImportacionAEAT.PesoImportacion
		/// </summary>
		[EnumTextValue("PesoImportacion")]
		[ColumnEnum("PesoImportacion", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		PesoImportacion = 5,
		/// <summary>
		/// ImportacionAEAT.ValorImportacion
		/// </summary>
		[EnumTextValue("ValorImportacion")]
		[ColumnEnum("ValorImportacion", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		ValorImportacion = 6,
		/// <summary>
		/// ImportacionAEAT.UnidadesImportacion
		/// </summary>
		[EnumTextValue("UnidadesImportacion")]
		[ColumnEnum("UnidadesImportacion", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		UnidadesImportacion = 7,
		/// <summary>
		/// ImportacionAEAT.PesoExportacion
		/// </summary>
		[EnumTextValue("PesoExportacion")]
		[ColumnEnum("PesoExportacion", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		PesoExportacion = 8,
		/// <summary>
		/// ImportacionAEAT.ValorExportacion
		/// </summary>
		[EnumTextValue("ValorExportacion")]
		[ColumnEnum("ValorExportacion", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		ValorExportacion = 9,
		/// <summary>
		/// ImportacionAEAT.UnidadesExportacion
		/// </summary>
		[EnumTextValue("UnidadesExportacion")]
		[ColumnEnum("UnidadesExportacion", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		UnidadesExportacion = 10,

	}//End enum


}
