/*
 * Tags seven ExtraPalletWeightSCRAP members with text values and ColumnEnum type data, and
 * declares the delegate for ExtraPalletWeightSCRAPEventArgs handlers. Each member's text value and
 * ColumnEnum name equal its identifier.
 */
using System;
namespace Obvobex.Altrix.Model
{
	#region ExtraPalletWeightSCRAPColumn
	/// <summary>
	/// IdExtraPalletWeightSCRAP (long/Int64) is the only member with the first flag set.
	/// ExtraPalletCompositionSCRAP is int/Int32 while IdSysArticuloSCRAP is long/Int64.
	/// PesoArticuloSCRAP uses DbType.Decimal, and its unit is a separate string of length 10. Only
	/// FechaInicio and FechaFin set the third flag, the reverse of the same-named members in
	/// ExcepcionCalendarioColumn.
	/// </summary>
	[Serializable()]
	public enum ExtraPalletWeightSCRAPColumn
	{
		///<summary>IdExtraPalletWeightSCRAP</summary>
		[EnumTextValue("IdExtraPalletWeightSCRAP")]
		[ColumnEnum("IdExtraPalletWeightSCRAP", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdExtraPalletWeightSCRAP = 1,
		///<summary>ExtraPalletCompositionSCRAP</summary>
		[EnumTextValue("ExtraPalletCompositionSCRAP")]
		[ColumnEnum("ExtraPalletCompositionSCRAP", typeof(int), System.Data.DbType.Int32, false, false, false)]
		ExtraPalletCompositionSCRAP = 2,
		///<summary>IdSysArticuloSCRAP</summary>
		[EnumTextValue("IdSysArticuloSCRAP")]
		[ColumnEnum("IdSysArticuloSCRAP", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysArticuloSCRAP = 3,
		///<summary>PesoArticuloSCRAP</summary>
		[EnumTextValue("PesoArticuloSCRAP")]
		[ColumnEnum("PesoArticuloSCRAP", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		PesoArticuloSCRAP = 4,
		///<summary>IdUnidadBasePesoArticuloSCRAP</summary>
		[EnumTextValue("IdUnidadBasePesoArticuloSCRAP")]
		[ColumnEnum("IdUnidadBasePesoArticuloSCRAP", typeof(string), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBasePesoArticuloSCRAP = 5,
		///<summary>FechaInicio</summary>
		[EnumTextValue("FechaInicio")]
		[ColumnEnum("FechaInicio", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaInicio = 6,
		///<summary>FechaFin</summary>
		[EnumTextValue("FechaFin")]
		[ColumnEnum("FechaFin", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaFin = 7,
	}//End of enum
	#endregion ExtraPalletWeightSCRAPColumn
	#region ExtraPalletWeightSCRAPEventHandler
	///<summary>Delegado ExtraPalletWeightSCRAPEventHandler</summary>
	public delegate void ExtraPalletWeightSCRAPEventHandler(object  sender, ExtraPalletWeightSCRAPEventArgs e);
	#endregion ExtraPalletWeightSCRAPEventHandler
}//End of namespace
