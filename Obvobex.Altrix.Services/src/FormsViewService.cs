using System; 
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The <see cref="FormsView"/> related services.
	///</summary>
	[CLSCompliant(true)]
	public class FormsViewService: FormsViewServiceBase
	{
		#region Constructors
		/// <summary>
		/// Lazy singleton with no locking; two threads may each create an instance on first access.
		/// </summary>
		private static FormsViewService instance = null;
		
		///<summary>
		/// Gets an instance of the <see cref="FormsView"/> related services.
		///</summary>
        public static FormsViewService Instance
        {
            get 
            {
                // The instance is created on first read and then reused for the life of the
                // process.
                if (instance == null)
                {
                    instance = new FormsViewService();
                }
                
                return instance;
            }
        }
		#endregion Constructors
	}
} // end namespace
