/*
 * Names the ten columns of a country record, numbered 1 to 10. The three-character string IdPais
 * is the only member with its first flag set. The last member's text value differs from its enum
 * name.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum PaisesColumn 
	{
		/// <summary>
		/// IdPais is a string with trailing number 3, not an integer.
		/// </summary>
		[EnumTextValue("IdPais")]
	[ColumnEnum("IdPais", typeof(string), System.Data.DbType.String, true, false, false, 3)]
		IdPais = 1,
		[EnumTextValue("Pais")]
	[ColumnEnum("Pais", typeof(string), System.Data.DbType.String, false, false, true, 100)]
		Pais = 2,
		[EnumTextValue("PrefijoTelefono")]
	[ColumnEnum("PrefijoTelefono", typeof(string), System.Data.DbType.String, false, false, true, 5)]
		PrefijoTelefono = 3,
		[EnumTextValue("DiferenciaHoraria")]
	[ColumnEnum("DiferenciaHoraria", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiferenciaHoraria = 4,
		[EnumTextValue("IdContinente")]
	[ColumnEnum("IdContinente", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdContinente = 5,
		[EnumTextValue("Intrastat")]
	[ColumnEnum("Intrastat", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		Intrastat = 6,
		/// <summary>
		/// SujetoRPAImport and SujetoRPAExport are Int32 with the third flag cleared.
		/// </summary>
		[EnumTextValue("SujetoRPAImport")]
	[ColumnEnum("SujetoRPAImport", typeof(int), System.Data.DbType.Int32, false, false, false)]
		SujetoRPAImport = 7,
		[EnumTextValue("SujetoRPAExport")]
	[ColumnEnum("SujetoRPAExport", typeof(int), System.Data.DbType.Int32, false, false, false)]
		SujetoRPAExport = 8,
		[EnumTextValue("PorcentajeGastosAranceles")]
	[ColumnEnum("PorcentajeGastosAranceles", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		PorcentajeGastosAranceles = 9,
		/// <summary>
		/// The text value keeps the underscore, "IVA_VIES", while the member is IVAVIES, so lookups
		/// by text and by name differ.
		/// </summary>
		[EnumTextValue("IVA_VIES")]
	[ColumnEnum("IVA_VIES", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IVAVIES = 10
	}
	
}
