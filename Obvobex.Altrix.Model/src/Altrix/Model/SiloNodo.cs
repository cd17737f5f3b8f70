using System;
using Obvobex.Altrix.Model;
using System.Drawing.Design;
using System.ComponentModel.Design;
namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// The SiloNodo object represents a single row from the database table SiloNodo.</summary>
	/// <remarks>Use the SiloNodo object to add, update or delete values from the SiloNodo table.</remarks>
	[CLSCompliant(true)]
	[Serializable]
	public class SiloNodo : SiloNodoBase
	{
		#region Constructs

		/// <summary>
		/// This class represents a record in the <c>SiloNodo</c> table.
		/// <para>Instantiation of the new object will invoke the default constructor
		/// and initialize all non-nullable properties.
		/// If the table for this entity has primary key with identity column,
		/// the identity column is also excluded in this operation.</para>
		/// </summary>
		/// <remarks>This class implements the Factory pattern and should NEVER be instantiated directly by INSERT commands, 
		/// unless completely necessary. You should rely on BaseRepository and/or TransactionManager to perform database-related 
		/// operations instead of using this class by itself.</remarks>
		public SiloNodo() : base(){}
		#endregion
		
	}//End Class
} //End Namespace
