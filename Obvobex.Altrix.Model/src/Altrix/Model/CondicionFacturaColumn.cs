namespace Obvobex.Altrix.Model
{
	using System;
	
	
	/// <summary>
	/// <para>Representa las columnas de la tabla 'CondicionFactura'.</para>
	/// </summary>
	[global::System.Serializable()]
	public enum CondicionFacturaColumn
	{
		/// <summary>
		/// IdCondicionFactura (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdCondicionFactura")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdCondicionFactura", typeof(int), global::System.Data.DbType.Int32, true, false, false)]
		IdCondicionFactura = 1,
		/// <summary>
		/// CondicionFactura (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CondicionFactura")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CondicionFactura", typeof(string), global::System.Data.DbType.String, false, false, false, 150)]
		CondicionFactura = 2,
	}
}
