namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// Campos de la tabla Unidades:
	/// </summary>
	[Serializable()]
	public enum UnidadesColumn 
	{
		/// <summary>
		/// Identificador único circunscrito de forma alfabética 
		/// </summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String,true,false,false,10)]
		IdUnidadBase= 1,
		/// <summary>
		/// Unidad 
		/// </summary>
		[EnumTextValue("Unidad")]
		[ColumnEnum("Unidad", typeof(System.String), System.Data.DbType.String,false,false,true,75)]
		Unidad= 2,
		/// <summary>
		/// Abreviatura 
		/// </summary>
		[EnumTextValue("Abreviatura")]
		[ColumnEnum("Abreviatura", typeof(System.String), System.Data.DbType.String,false,false,true,5)]
		Abreviatura= 3,
		/// <summary>
		/// IdSysObject 
		/// </summary>
		[EnumTextValue("IdSysObject")]
		[ColumnEnum("IdSysObject", typeof(System.Int64), System.Data.DbType.Int64,false,false,false)]
		IdSysObject= 4,
		/// <summary>
		/// IdSysInternal 
		/// </summary>
		[EnumTextValue("IdSysInternal")]
		[ColumnEnum("IdSysInternal", typeof(System.Boolean), System.Data.DbType.Boolean,false,false,false)]
		IdSysInternal= 5,
		/// <summary>
		/// IdDominioUnidad 
		/// </summary>
		[EnumTextValue("IdDominioUnidad")]
		[ColumnEnum("IdDominioUnidad", typeof(System.Int32), System.Data.DbType.Int32,false,false,true)]
		IdDominioUnidad= 6
	}

	/// <summary>
	/// Represents the method that will handle the event raised when an object of type <see cref="Unidades"/> is modified
	/// </summary>
	public delegate void UnidadesEventHandler(object sender, UnidadesEventArgs e);
}
