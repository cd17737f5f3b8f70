#region Using directives

using System;




#endregion

namespace Obvobex.Altrix.Model
{

	///<summary>
	/// 
	///</summary>
	[Serializable]
	public enum FestivoColumn 
	{	
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("IdCalendario")]
		[ColumnEnum("IdCalendario", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdCalendario = 1,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Fecha")]
		[ColumnEnum("Fecha", typeof(System.DateTime), System.Data.DbType.DateTime, true, false, false)]
		Fecha = 2,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Festivo")]
		[ColumnEnum("Festivo", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
		Festivo = 3,
		
				/// <summary>
		/// 
		/// </summary>	
		[EnumTextValue("IdTipoFestivo")]
		[ColumnEnum("IdTipoFestivo", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdTipoFestivo = 4

	} //End enum FestivoColumn


} //End namespace
