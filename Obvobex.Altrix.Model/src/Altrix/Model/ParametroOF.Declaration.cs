using System;

namespace Obvobex.Altrix.Model
{
    [System.Serializable]
    [System.CLSCompliant(true)]
    public partial class ParametroOF : ParametroOFBase
    {
       
    }
}
