namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoTareaProviderBase"/> implementation.
	/// It exposes a method to return instances of <see cref="TipoTarea"/> type, using its internal database methods.
	///</summary>
	///<remarks>
	///	<para>
	///	Each table in your database have a stored procedure called &lt;TableName&gt;_GetTipoTarea that gets instances of the &lt;TableName&gt; 
	///	table using differents combination of WHERE filters. 
	///</para>
	///<para>
	/// Filters are based in the indexes of the table. For example, if your table have a PK or index columns (a single or combined columns index), you will have the following methods:
	///	GetBy&lt;IndexColumnName&gt;.
	///	</para>
	/// </remarks>
	public class TipoTareaProviderBase : TipoTareaProviderBaseCore
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoTareaProviderBase"/> class.
		/// </summary>
		public TipoTareaProviderBase(string connectionString) : base(connectionString) { }

		#endregion Constructor
	} // end class
} // end namespace
