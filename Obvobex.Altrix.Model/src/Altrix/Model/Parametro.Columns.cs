using System;
using System.Data;



namespace Obvobex.Altrix.Model
{
	#region ParametroColumn Enum
	
	/// <summary>
	/// Enumerate the Parametro columns.
	/// </summary>
	[Serializable]
	public enum ParametroColumn
	{
		/// <summary>
		/// IdParametro : 
		/// </summary>
		[EnumTextValue("IdParametro")]
		[ColumnEnum("IdParametro", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdParametro = 1,
		/// <summary>
		/// Parametro : 
		/// </summary>
		[EnumTextValue("Parametro")]
		[ColumnEnum("Parametro", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
		Parametro = 2,
		/// <summary>
		/// DescripcionParametro : 
		/// </summary>
		[EnumTextValue("DescripcionParametro")]
		[ColumnEnum("DescripcionParametro", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		DescripcionParametro = 3,
		/// <summary>
		/// IdTipoParametro : 
		/// </summary>
		[EnumTextValue("IdTipoParametro")]
		[ColumnEnum("IdTipoParametro", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdTipoParametro = 4,
		/// <summary>
		/// Automatico : 
		/// </summary>
		[EnumTextValue("Automatico")]
		[ColumnEnum("Automatico", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Automatico = 5,
		/// <summary>
		/// PLC : 
		/// </summary>
		[EnumTextValue("PLC")]
		[ColumnEnum("PLC", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		PLC = 6,
		/// <summary>
		/// Valor : 
		/// </summary>
		[EnumTextValue("Valor")]
		[ColumnEnum("Valor", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		Valor = 7,
		/// <summary>
		/// IdUnidadBase : 
		/// </summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase = 8,
		/// <summary>
		/// IdNode : 
		/// </summary>
		[EnumTextValue("IdNode")]
		[ColumnEnum("IdNode", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdNode = 9
	}//End enum

	#endregion ParametroColumn Enum

	#region Parametro EventHandler

	/// <summary>
	/// Handler for Parametro events.
	/// </summary>
	public delegate void ParametroEventHandler(object sender, ParametroEventArgs e);

	#endregion Parametro EventHandler

} // end namespace
