using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
	/// <summary>
	///     Delegado para Idiomas.
	/// </summary>
	/// <param name="sender">sender event</param>
	/// <param name="e">e args</param>
	public delegate void IdiomasEventHandler(object sender, IdiomasEventArgs e);
	
	/// <summary>
	///     Names of columns.
	/// </summary>
	[Serializable]
	public enum IdiomasColumn
	{
		/// <summary>
		/// Idioma.IdIdioma
		/// </summary>
		[EnumTextValue("IdIdioma")]
		[ColumnEnum("IdIdioma", typeof(System.String), System.Data.DbType.String, true, false, false, 3)]
		IdIdioma = 1,
		/// <summary>
		/// Idioma.Idioma
		/// </summary>
		[EnumTextValue("Idioma")]
		[ColumnEnum("Idioma", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		Idioma = 2,

	}//End enum


}
