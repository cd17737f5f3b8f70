using System; 
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The <see cref="MenuUIElements"/> related services.
	///</summary>
	[CLSCompliant(true)]
	public class MenuUIElementsService: MenuUIElementsServiceBase
	{
		#region Constructors
		/// <summary>
		/// Lazy singleton with no locking; concurrent first access can create more than one
		/// instance.
		/// </summary>
		private static MenuUIElementsService instance = null;
		
		///<summary>
		/// Gets an instance of the <see cref="MenuUIElements"/> related services.
		///</summary>
        public static MenuUIElementsService Instance
        {
            get 
            {
                // Created on first read; later reads return the same object.
                if (instance == null)
                {
                    instance = new MenuUIElementsService();
                }
                
                return instance;
            }
        }
		#endregion Constructors
	}
} // end namespace
