using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases {
/// <summary>
/// Base provider to get access to the data using the FormulaProvider
/// </summary>
  public class FormulaProviderBase : FormulaProviderBaseCore
  {
    /// <summary>
    /// Initializes a new instance of the FormulaProviderBase class.
    /// </summary>
    /// <param name="connectionString">The connection string to the data source.</param>
    public FormulaProviderBase(string connectionString) : base(connectionString)
    {
    
    }
    
  } // End Provider

} // end namespace
