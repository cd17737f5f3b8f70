using System.Data.Common;

using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ParametroLoteProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, update and delete items from the [dbo].[ParametroLote] table that can be overridden by subclasses.
	///	</summary>	
	public class ParametroLoteProviderBase : ParametroLoteProviderBaseCore
	{
		#region Constructors	
		
		///<summary>
		/// Creates a new <see cref="ParametroLoteProviderBase"></see> instance.
		///</summary>		
		///<param name="connectionString"></param>
		public ParametroLoteProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion		
	}
}
