/*
 * Subclasses VisitaContactoProviderBaseCore and adds no members; its one constructor passes the
 * connection string to the base constructor unchanged.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	public class VisitaContactoProviderBase : VisitaContactoProviderBaseCore
	{
		#region Constructors

		public VisitaContactoProviderBase(string connectionString)
		: base(connectionString)
		{ }

		#endregion
	}
	
} // end namespace
