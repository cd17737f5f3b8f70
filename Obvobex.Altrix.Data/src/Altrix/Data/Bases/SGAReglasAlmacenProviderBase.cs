using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="SGAReglasAlmacenProviderBase"/> implementation.
	/// It exposes all of the basic CRUD operations and matches many parameterized finders.
	/// It derives from the <see cref="SGAReglasAlmacenProviderBaseCore"/> class.
	///</summary>	
	public class SGAReglasAlmacenProviderBase : SGAReglasAlmacenProviderBaseCore
	{
		///<summary>
		/// Creates a new <see cref="SGAReglasAlmacenProviderBase"/> instance.
		///</summary>
		public SGAReglasAlmacenProviderBase(string connectionString):base(connectionString)
		{
		}
	} // end class
} // end namespace
