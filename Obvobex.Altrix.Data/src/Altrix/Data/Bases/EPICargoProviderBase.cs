namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="EPICargoProviderBase"/> implementation.
	/// It exposes the methods to manage the underlying storage of business entity objects.
	/// Useful if you need to inherit a concreate data access provider from the base class.
	/// </summary>	
	public class EPICargoProviderBase : EPICargoProviderBaseCore
	{		
        #region Constructors
	
        ///<summary>
        /// Initializes a new instance of the <see cref="EPICargoProviderBase"/> class.
        ///</summary>
        public EPICargoProviderBase(System.String connectionString) : base (connectionString)
        {
		}
		
		#endregion Constructors
	}
}
