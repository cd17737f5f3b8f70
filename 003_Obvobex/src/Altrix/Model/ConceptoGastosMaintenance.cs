#region Using

using System.Data.SqlClient;
using System.Data.Odbc;

using Axezor.SDK.Data;
using Axezor.SDK.Threading;
using Autocontrol.Control;
using Autocontrol.Transac;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	public partial class ConceptoGastos
	{

		

	}
}
