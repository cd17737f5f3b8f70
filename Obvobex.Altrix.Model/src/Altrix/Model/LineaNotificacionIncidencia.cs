using System;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvobex.Altrix.Model
{
  /// <summary>
  /// Represents a LineaNotificacionIncidencia business entity.
  /// </summary>
  [Serializable]
	[CLSCompliant(true)]
  public class LineaNotificacionIncidencia : LineaNotificacionIncidenciaBase
  {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public LineaNotificacionIncidencia()
    {  
    }
  }
}
