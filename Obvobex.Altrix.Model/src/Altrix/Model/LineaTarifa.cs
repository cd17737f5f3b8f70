namespace Obvobex.Altrix.Model
{
	using System;

  /// <summary>
  /// La entidad <see cref="LineaTarifaBase"/> representa maneja la lógica y los datos.
	/// Encapsula la tabla de base de datos <b>LINEA_TARIFA</b>
  /// </summary>
	[Serializable]
  [System.CLSCompliant(true)]
	public class LineaTarifa : LineaTarifaBase
  {
    /// <summary>
    /// Adds nothing to LineaTarifaBase; data and behaviour for LINEA_TARIFA rows come from the base
    /// class.
    /// </summary>
    public LineaTarifa()
    {
    }
  } // LineaTarifa
} // namespace Model
