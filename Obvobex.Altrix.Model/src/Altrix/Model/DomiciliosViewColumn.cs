#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{

	///<summary>
	/// 
	///</summary>
	[Serializable]
	public enum DomiciliosViewColumn 
	{	
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("NombreDomicilio")]
		[ColumnEnum("NombreDomicilio", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
		NombreDomicilio = 0,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Direccion")]
		[ColumnEnum("Direccion", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		Direccion = 1,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Municipio")]
		[ColumnEnum("Municipio", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		Municipio = 2,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Provincia")]
		[ColumnEnum("Provincia", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		Provincia = 3,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("IdPais")]
		[ColumnEnum("IdPais", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdPais = 4,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("ClaseEmpresa")]
		[ColumnEnum("ClaseEmpresa", typeof(System.String), System.Data.DbType.String, false, false, false, 2)]
		ClaseEmpresa = 5,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("IdEmpresa")]
		[ColumnEnum("IdEmpresa", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
		IdEmpresa = 6,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("IdSysEmpresa")]
		[ColumnEnum("IdSysEmpresa", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		IdSysEmpresa = 7,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("IdDomicilio")]
		[ColumnEnum("IdDomicilio", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdDomicilio = 8,
		
				/// <summary>
		/// 
		/// </summary>	
		[EnumTextValue("CodigoPostal")]
		[ColumnEnum("CodigoPostal", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		CodigoPostal = 9

	} //End enum DomiciliosViewColumn


} //End namespace
