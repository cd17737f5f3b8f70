namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// This class is used to define custom methods that the framework does not 
    /// handle automatically. Perhaps you are working with a Stored Procedure or 
    /// View, or just want to override some of default methods.
    /// </summary>
    public class PedidosProviderBase : PedidosProviderBaseCore
    {
        #region Constructors
        /// <summary>
        /// Hands the connection string unchanged to PedidosProviderBaseCore; this class adds no
        /// state or validation of its own.
        /// </summary>
        public PedidosProviderBase(string connectionString) : base(connectionString) { }
        #endregion
    }
}
