/*
 * Adds nothing to its base class; the constructor hands its connection string straight to it.
 */
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
    public class AlcanceAuditoriaProviderBase : AlcanceAuditoriaProviderBaseCore
    {
        public AlcanceAuditoriaProviderBase(string connectionString) : base(connectionString) { }
    }
}
