using System;
using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for the generated <see cref="UIElementProvider"/>, built on
	/// the core functionality of <see cref="UIElementProviderBaseCore"/>.
	///</summary>
	public class UIElementProviderBase : UIElementProviderBaseCore
	{
		///<summary>
		/// Initializes a new instance of the <see cref="UIElementProvider"/> class.
		///</summary>
		public UIElementProviderBase(String connectionString) : base(connectionString)
		{
		}
						
	}
} // end namespace
