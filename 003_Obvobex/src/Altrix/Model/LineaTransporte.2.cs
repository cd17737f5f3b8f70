using System;

using Obvobex.Negocio.Framework;
using Obvobex.Db.Linq;
using Obvobex.Common.Collections;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// All members come from LineaTransporteBase; this class adds nothing to it.
    /// </summary>
    [Serializable(), CLSCompliant(true)]
    public class LineaTransporte : LineaTransporteBase {
    }
}
