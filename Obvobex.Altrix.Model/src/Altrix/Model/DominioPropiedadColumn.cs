#region Using directives

using System;




#endregion

namespace Obvobex.Altrix.Model
{

	///<summary>
	/// 
	///</summary>
	[Serializable]
	public enum DominioPropiedadColumn 
	{	
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("IdPropiedad")]
		[ColumnEnum("IdPropiedad", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdPropiedad = 1,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String, true, false, false, 75)]
		Nombre = 2,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("ValorCampo")]
		[ColumnEnum("ValorCampo", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		ValorCampo = 3,
		
				/// <summary>
		/// 
		/// </summary>	
		[EnumTextValue("Descripcion")]
		[ColumnEnum("Descripcion", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		Descripcion = 4

	} //End enum DominioPropiedadColumn


} //End namespace
