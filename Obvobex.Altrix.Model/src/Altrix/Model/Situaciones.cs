namespace Obvobex.Altrix.Model
{
/// <summary>
/// Define una situación de una entidad.
/// Especificará una serie de posibles estados de una determinada entidad.
/// </summary>
public enum SituacionActivo
{
		/// <summary>
		/// Zero is the default, so an unset SituacionActivo reads as Operativo.
		/// </summary>
		Operativo = 0x00,
    Inoperativo = 0x01
}
/// <summary>
/// Define una situación de un empleado.
/// Especificará una serie de posibles estados de un empleado.
/// </summary>
public enum SituacionEmpleado
{
		/// <summary>
		/// Zero is the default, so an unset SituacionEmpleado reads as Activo.
		/// </summary>
		Activo = 0x00,
		DeBaja = 0x01,
    Yanotrabajaenlaempresa = 0x02,
    ExcedenciaVoluntaria = 0x03
}
/// <summary>
/// Define una situación de un articulo.
/// Especificará una serie de posibles estados de un determinado articulo.
/// </summary>
public enum SituacionArticulo
{
		/// <summary>
		/// Zero is the default, so an unset SituacionArticulo reads as Activo.
		/// </summary>
		Activo = 0x00,
    BloqueadoVentas = 0x01,
    BloqueadoCompras = 0x02,
    Obsoleto = 0x03
}

  /// <summary>
  /// Values are explicit, so reordering members keeps their numbers unchanged.
  /// </summary>
  public enum SujetoRPAExport
  {
    Nosujeto = 0x00,
    Sujeto = 0x01,
    Noaplica = 0x02
  }

  /// <summary>
  /// Uses the same numbering as SujetoRPAExport, member for member.
  /// </summary>
  public enum SujetoRPAImport
  {
    Nosujeto = 0x00,
    Sujeto = 0x01,
    Noaplica = 0x02
  }
}
