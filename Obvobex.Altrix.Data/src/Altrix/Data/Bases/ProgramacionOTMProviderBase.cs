using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ProgramacionOTMProviderBase"/> implementation.
	/// It exposes methods to retrieve items.
	///</summary>
	public class ProgramacionOTMProviderBase : ProgramacionOTMProviderBaseCore
	{
		#region Constructors

			/// <summary>
			///		Initializes a new instance of the <see cref="ProgramacionOTMProviderBase"/> class.
			/// </summary>
			public ProgramacionOTMProviderBase(string connectionString) : base (connectionString)
			{
			}
			
		#endregion
	} // end class
} // end namespace
