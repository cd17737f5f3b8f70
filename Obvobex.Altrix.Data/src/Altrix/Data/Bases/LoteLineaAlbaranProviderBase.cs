#region Using Directives


using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LoteLineaAlbaranProviderBase"/> implementation.
	/// It exposes methods to retrieve items.
	/// </summary>
	public class LoteLineaAlbaranProviderBase : LoteLineaAlbaranProviderBaseCore
	{
		#region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LoteLineaAlbaranProviderBase"/> class.
        /// </summary>
        public LoteLineaAlbaranProviderBase(string connectionString) 
            : base(connectionString)
        {

        }

		#endregion
	} // end class
} // end namespace
