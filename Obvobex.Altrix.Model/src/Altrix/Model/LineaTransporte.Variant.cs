/*
 * Concrete transport-line entity; every member comes from LineaTransporteBase.
 */
using System;


namespace Obvobex.Altrix.Model
{
    [Serializable(), CLSCompliant(true)]
    public class LineaTransporte : LineaTransporteBase {
    }
}
