using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
    /// Extends the auto-generated LineaPaletProviderBaseCore class
    public class LineaPaletProviderBase : LineaPaletProviderBaseCore
    {
        /// Constructs a new instance of the LineaPaletProviderBase class.
        public LineaPaletProviderBase(string connectionString) : base(connectionString)
        {

        }
    } // end class
}
