#region Using

using System.Data.SqlClient;
using System.Data.Odbc;


using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	public partial class ConceptoGastos
	{

		

	}
}
