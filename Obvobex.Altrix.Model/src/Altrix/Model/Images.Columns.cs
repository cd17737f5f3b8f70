using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
	/// <summary>
	///     Delegado para Images.
	/// </summary>
	/// <param name="sender">sender event</param>
	/// <param name="e">e args</param>
	public delegate void ImagesEventHandler(object sender, ImagesEventArgs e);
	
	/// <summary>
	///     Names of columns.
	/// </summary>
	[Serializable]
	public enum ImagesColumn
	{
		/// <summary>
		/// SystemImage.IdSysImage
		/// </summary>
		[EnumTextValue("IdSysImage")]
		[ColumnEnum("IdSysImage", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdSysImage = 1,
		/// <summary>
		/// SystemImage.IdSysRelObject
		/// </summary>
		[EnumTextValue("IdSysRelObject")]
		[ColumnEnum("IdSysRelObject", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysRelObject = 2,
		/// <summary>
		/// SystemImage.IdTabla
		/// </summary>
		[EnumTextValue("IdTabla")]
		[ColumnEnum("IdTabla", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdTabla = 3,
		/// <summary>
		/// SystemImage.Imagen
		/// </summary>
		[EnumTextValue("Imagen")]
		[ColumnEnum("Imagen", typeof(System.Byte[]), System.Data.DbType.Binary, false, false, true)]
		Imagen = 4,
		/// <summary>
		/// SystemImage.IdSysInternal
		/// </summary>
		[EnumTextValue("IdSysInternal")]
		[ColumnEnum("IdSysInternal", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		IdSysInternal = 5,
		/// <summary>
		/// SystemImage.TipoImagen
		/// </summary>
		[EnumTextValue("TipoImagen")]
		[ColumnEnum("TipoImagen", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		TipoImagen = 6,

	}//End enum


}
