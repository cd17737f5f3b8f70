namespace Obvobex.Altrix.Model
{
	using System;
	
	
	/// <summary>
	/// <para>Representa las columnas de la tabla 'Continente'.</para>
	/// </summary>
	[global::System.Serializable()]
	public enum ContinenteColumn
	{
		/// <summary>
		/// IdContinente (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdContinente")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdContinente", typeof(int), global::System.Data.DbType.Int32, true, false, false)]
		IdContinente = 1,
		/// <summary>
		/// Continente (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Continente")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Continente", typeof(string), global::System.Data.DbType.String, false, false, true, 25)]
		Continente = 2,
	}
}
