using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
#region LineaGrupoPropiedadesProviderBase
	
/// <summary>
/// This class is the base class for any <see cref="LineaGrupoPropiedadesProviderBase"/> implementation.
/// </summary>
public class LineaGrupoPropiedadesProviderBase : LineaGrupoPropiedadesProviderBaseCore
{
	#region Constructors

	/// <summary>
	/// Initializes a new instance of the <see cref="LineaGrupoPropiedadesProviderBase"/> class.
	/// </summary>
	public LineaGrupoPropiedadesProviderBase(string connectionString) : base(connectionString)
	{
	}

	#endregion
}
#endregion
} // end namespace
