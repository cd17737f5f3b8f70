using System.Data;
using System.Data.SqlClient;


namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the Data Access Logic Component for the DISCUSIONES table that
	///	inherits <see cref="DiscusionProviderBaseCore"/> class. Use this class to customize methods
	///	used for working with business objects. For example, you can add custom 
	///	Select methods that query against fields that do not have stored procedures associated with them.
	/// You can also override methods in this class. You might do this if you need to change the default 
	///	SqlDbType for a given property or if you need to derive data from multiple result sets.
	/// Another reason would be if you need to make multiple stored procedure calls or execute additional 
	/// logic for a give method. Typically you put this code in the DAL instead of the BLL so that you can
	/// make object oriented calls to multiple stored procedures.
	///</summary>
	public class DiscusionProviderBase : DiscusionProviderBaseCore
	{
		#region Constructors
		
		///<summary>
		///  Initializes a new instance of the <see cref="DiscusionProviderBase"/> class.
		///</summary>
		public DiscusionProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion Constructors
	}
}
