namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// Campos de la tabla ValoresPosicion:
	/// </summary>
	[Serializable()]
	public enum ValoresPosicionColumn 
	{
		/// <summary>
		/// Identificador de ValoresPosicion 
		/// </summary>
		[EnumTextValue("IdSysValorPosicion")]
		[ColumnEnum("IdSysValorPosicion", typeof(System.Int64), System.Data.DbType.Int64,true,true,false)]
		IdSysValorPosicion= 1,
		/// <summary>
		/// FechaPosicion 
		/// </summary>
		[EnumTextValue("FechaPosicion")]
		[ColumnEnum("FechaPosicion", typeof(System.DateTime), System.Data.DbType.DateTime,false,false,true)]
		FechaPosicion= 2,
		/// <summary>
		/// Mercado 
		/// </summary>
		[EnumTextValue("Mercado")]
		[ColumnEnum("Mercado", typeof(System.Int32), System.Data.DbType.Int32,false,false,true)]
		Mercado= 3,
		/// <summary>
		/// IdSysPosicion 
		/// </summary>
		[EnumTextValue("IdSysPosicion")]
		[ColumnEnum("IdSysPosicion", typeof(System.Int64), System.Data.DbType.Int64,false,false,true)]
		IdSysPosicion= 4,
		/// <summary>
		/// ValorPosicion 
		/// </summary>
		[EnumTextValue("ValorPosicion")]
		[ColumnEnum("ValorPosicion", typeof(System.Decimal), System.Data.DbType.Decimal,false,false,true)]
		ValorPosicion= 5,
		/// <summary>
		/// IdMoneda 
		/// </summary>
		[EnumTextValue("IdMoneda")]
		[ColumnEnum("IdMoneda", typeof(System.String), System.Data.DbType.StringFixedLength,false,false,true,3)]
		IdMoneda= 6,
		/// <summary>
		/// TipoCambioActual 
		/// </summary>
		[EnumTextValue("TipoCambioActual")]
		[ColumnEnum("TipoCambioActual", typeof(System.Decimal), System.Data.DbType.Decimal,false,false,true)]
		TipoCambioActual= 7
	}

	/// <summary>
	/// Represents the method that will handle the event raised when an object of type <see cref="ValoresPosicion"/> is modified
	/// </summary>
	public delegate void ValoresPosicionEventHandler(object sender, ValoresPosicionEventArgs e);
}
