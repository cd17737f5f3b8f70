using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="JobTareaMantenimientoProviderBase"/> implementation.
	/// </summary>
	public class JobTareaMantenimientoProviderBase : JobTareaMantenimientoProviderBaseCore
	{
	
		/// <summary>
		/// Initializes a new instance of the <see cref="JobTareaMantenimientoProviderBase"/> class.
		/// </summary>
		public JobTareaMantenimientoProviderBase(string connectionString) : 
				base(connectionString)
		{
		}
		
	}

}
#pragma warning restore 1591
