using System;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The proper use for the <see cref="FichajeService"/> class is to declare an instance of this class
	/// at the Application level (Global.asax) and use this instance for any <c>FichajeService</c> related operations. 		
	///</summary>
	///<remarks>
	/// Any override/extensions to the functionality of the <c>FichajeService</c> class should go in the 
	/// <c>FichajeService.cs</c> class.
	///</remarks>		
	[CLSCompliant(true)]	
	public class FichajeService : FichajeServiceBase
	{	
		#region Singleton Implementation
		/// <summary>
		/// One shared instance for the whole application, created on first use of Instance and
		/// never replaced afterwards.
		/// </summary>
		private static FichajeService instance;
		
		/// <summary>
		/// Default Constructor.
		/// </summary>
        public FichajeService()
        {       
		}
		
		/// <summary>
		/// Gets the current instance of FichajeService.
		/// </summary>
		public static FichajeService Instance { 
			get 
            { 
         		// The check and the assignment are not locked. Two threads arriving together can
         		// each build an instance, and only the last one written is kept.
         		if ((instance == null)) 
				{ 
					// Uses the public default constructor, so callers can also create their own
					// separate instances besides this shared one.
					instance = new FichajeService(); 
				} 
				return instance;
			} 
		}
		#endregion
	}
}
