using System;
using System.Data.SqlClient;
namespace Obvobex.Zennolin.Model
{
	/// <summary>
	/// GPLineaOrdenCarga data object that extends GPLineaOrdenCargaBase.
	/// </summary>
    [Serializable(), System.CLSCompliant(true)]
    public class GPLineaOrdenCarga : GPLineaOrdenCargaBase
    {
    }
}
