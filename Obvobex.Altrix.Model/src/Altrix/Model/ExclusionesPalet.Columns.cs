/*
 * Tags four ExclusionesPalet members with text values and ColumnEnum type data, and declares the
 * delegate for ExclusionesPaletEventArgs handlers.
 */
using System;
namespace Obvobex.Altrix.Model
{
	#region ExclusionesPaletColumn
	/// <summary>
	/// IdExclusionPalet (long/Int64) is the only member with the first flag set. IdCliente (length
	/// 20) and IdLote (length 30) are strings with the third flag false. IdSysPalet is the only
	/// member with the third flag true.
	/// </summary>
	[Serializable()]
	public enum ExclusionesPaletColumn
	{
		///<summary>IdExclusionPalet</summary>
		[EnumTextValue("IdExclusionPalet")]
		[ColumnEnum("IdExclusionPalet", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdExclusionPalet = 1,
		///<summary>IdCliente</summary>
		[EnumTextValue("IdCliente")]
		[ColumnEnum("IdCliente", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdCliente = 2,
		///<summary>IdLote</summary>
		[EnumTextValue("IdLote")]
		[ColumnEnum("IdLote", typeof(string), System.Data.DbType.String, false, false, false, 30)]
		IdLote = 3,
		///<summary>IdSysPalet</summary>
		[EnumTextValue("IdSysPalet")]
		[ColumnEnum("IdSysPalet", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysPalet = 4,
	}//End of enum
	#endregion ExclusionesPaletColumn
	#region ExclusionesPaletEventHandler
	///<summary>Delegado ExclusionesPaletEventHandler</summary>
	public delegate void ExclusionesPaletEventHandler(object  sender, ExclusionesPaletEventArgs e);
	#endregion ExclusionesPaletEventHandler
}//End of namespace
