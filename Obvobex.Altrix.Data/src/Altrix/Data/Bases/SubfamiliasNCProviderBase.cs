using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    ///		This class is the base class for any <see cref="SubfamiliasNCProviderBase"/> implementation.
    ///		It exposes Get, GetPaged, Find, FindPaged, Save, Update, Delete
    ///		methods that return a strongly typed collections of Obvobex.Altrix.Model.SubfamiliasNCCollection objects.
    /// </summary>
    public class SubfamiliasNCProviderBase : SubfamiliasNCProviderBaseCore
    {
        /// <summary>
        /// Adds no behaviour of its own and passes the connection string to
        /// SubfamiliasNCProviderBaseCore.
        /// </summary>
        public SubfamiliasNCProviderBase(string connectionString) : base(connectionString) { }
    } // end class
} // end namespace
