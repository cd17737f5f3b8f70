using System.Data;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
/// <summary>
///		This class is the base class for any "FamiliaNCProviderBase" implementation.
///		It exposes two methods for each query on your stored procedures, one for returning a 
///		TList of Entities and one for returning the DataSet.
///		This way you can choose if you want to work with an Entity based list.
/// </summary>
public class FamiliaNCProviderBase : FamiliaNCProviderBaseCore
{
    /// <summary>
    /// Only forwards the connection string to the core class, which keeps it for building each
    /// call's database object.
    /// </summary>
    public FamiliaNCProviderBase(string connectionString): base(connectionString)
    { }
} // end class
} // end namespace
