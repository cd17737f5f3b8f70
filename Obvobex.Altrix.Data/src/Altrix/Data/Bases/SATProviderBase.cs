using System.Data.Common;

using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	#region SATProvider
	
	///<summary>
	/// This class is the base class for any <see cref="SATProviderBase"/> implementation that connects to a database
	/// using the Microsoft.NET Framework Data Provider for Microsoft SQL Server.
	///</summary>
	///<remarks>
	/// This is one of the many data access class that the CodeSmith DAL generates for you. In this class all the methods executes
	/// stored procedures preconfigured with the SaveStored Procedure... tool.<br/>
	/// <para>
	/// Using the Entity implementation is really straightforward. Simply execute the method for the entity you need.
	/// No commands to build or connections to manager, it's all handled by the DAL:
	/// <example>
	/// <code>
	///	//get a typed collection of all rows
	///	TList&lt;Category&gt; categoryTList = DataRepository.CategoryProvider.GetAll();
	///</code>
	///</example>
	///</para>
	///The SATProviderBase super class contains methods with all possible parameter combinations.
	///<para>
	///Using the Entity implementation is really straightforward. Simply execute the method for the entity you need.
	///No commands to build or connections to manager, it's all handled by the DAL:
	///<example>
	///<code>
	///	// resultset paging
	///	int start = 0, pageLength = 30;
	///	int count = -1;
	///	TList&lt;Category&gt; categoryTList = categoryProvider.GetPaged("CategoryName='Sport'", "CategoryName ASC", start, pageLength, out count);
	///</code>
	///</example>
	/// </para>
	/// </remarks>
	#endregion
	
	public class SATProviderBase : SATProviderBaseCore
	{

        /// <summary>
        /// Passes the connection string to the core class unchanged. This subclass adds no behavior
        /// of its own, so it can be extended without touching the core members.
        /// </summary>
        public SATProviderBase(string connectionString) : base(connectionString)
        {
        }
    }
	
} // end namespace
