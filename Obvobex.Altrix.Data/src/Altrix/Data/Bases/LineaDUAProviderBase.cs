using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		Provides all public methods necessary to perform transactions in the <see cref="LineaDUA"/> Table.
	/// </summary>
	public class LineaDUAProviderBase : LineaDUAProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="connectionString">Database Connection String.</param>
		public LineaDUAProviderBase(string connectionString) : base(connectionString)
		{
		}		
		#endregion
	}	
}  // namespace
