using System;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Enumerado de las columnas de la tabla LineaEPI.
	/// </summary>
	[Serializable]
	public enum LineaEPIColumn
	{
		///<summary>
		/// <para>Columna que almacena el identificador único de la tabla LineaEPI.</para>
		///</summary>
		[EnumTextValue("IdLineaEPI")]
		[ColumnEnum("IdLineaEPI", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdLineaEPI = 1,
		///<summary>
		/// <para>Columna que almacena el identificador del EPI asociado a la entrega.</para>
		///</summary>
		[EnumTextValue("IdEPI")]
		[ColumnEnum("IdEPI", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdEPI = 2,
		///<summary>
		/// <para>Columna que almacena el identificador del empleado al que se le entrega el EPI.</para>
		///</summary>
		[EnumTextValue("IdEmpleado")]
		[ColumnEnum("IdEmpleado", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdEmpleado = 3,
		///<summary>
		/// <para>Columna que almacena el identificador del artículo del EPI (código o referencia).</para>
		///</summary>
		[EnumTextValue("IdArticuloEPI")]
		[ColumnEnum("IdArticuloEPI", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdArticuloEPI = 4,
		///<summary>
		/// <para>Columna que almacena la fecha de entrega del EPI al empleado.</para>
		///</summary>
		[EnumTextValue("FechaEntrega")]
		[ColumnEnum("FechaEntrega", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaEntrega = 5,
		///<summary>
		/// <para>Columna que almacena si el certificado de entrega del EPI ha sido firmado por el empleado.</para>
		///</summary>
		[EnumTextValue("CertificadoFirmado")]
		[ColumnEnum("CertificadoFirmado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		CertificadoFirmado = 6,
		///<summary>
		/// <para>Columna que almacena la fecha de devolución del EPI por parte del empleado. Un valor NULL indica que el empleado no ha devuelto el EPI entregado.</para>
		///</summary>
		[EnumTextValue("FechaDevolucion")]
		[ColumnEnum("FechaDevolucion", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaDevolucion = 7,
		///<summary>
		/// <para>Columna que almacena un campo de texto libre para observaciones sobre la entrega.</para>
		///</summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
		Observaciones = 8,
		///<summary>
		/// <para>Columna que almacena el identificador de la entrega del EPI.</para>
		///</summary>
		[EnumTextValue("IdEntregaEPI")]
		[ColumnEnum("IdEntregaEPI", typeof(string), System.Data.DbType.String, false, false, true, 30)]
		IdEntregaEPI = 9,
		///<summary>
		/// <para>Columna que almacena el estado de la entrega del EPI
		/// [Pendiente=0] [Entregado=1] [Devuelto=2]</para>
		///</summary>
		[EnumTextValue("EstadoEPIEmpleado")]
		[ColumnEnum("EstadoEPIEmpleado", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoEPIEmpleado = 10,
	}
}
