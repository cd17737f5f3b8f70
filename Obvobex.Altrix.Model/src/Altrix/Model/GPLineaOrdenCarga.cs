using System;
using System.Data.SqlClient;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// GPLineaOrdenCarga data object that extends GPLineaOrdenCargaBase.
	/// </summary>
    [Serializable(), System.CLSCompliant(true)]
    public class GPLineaOrdenCarga : GPLineaOrdenCargaBase
    {
    }
}
