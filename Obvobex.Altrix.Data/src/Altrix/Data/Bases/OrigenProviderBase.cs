using System.Data.Common;
					
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="OrigenProviderBaseCore"/> implementation.
	/// It exposes methods that manipulate the data of the 'dbo.Origen' table.
	///</summary>	
	public partial class OrigenProviderBase : OrigenProviderBaseCore
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="OrigenProviderBase"/> class. 
		///</summary>
		public OrigenProviderBase(string connectionString) : base (connectionString)
		{
		}

		#endregion
	} // end class
} // end namespace
