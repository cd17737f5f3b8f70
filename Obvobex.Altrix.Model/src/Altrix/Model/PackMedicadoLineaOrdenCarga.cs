using System;


namespace Obvobex.Altrix.Model
{
    [Serializable]
    [CLSCompliant(true)]
    public partial class PackMedicadoLineaOrdenCarga : PackMedicadoLineaOrdenCargaBase
    {
 
    }
}
