	using System;
	using System.Data.SqlClient;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;

	namespace Obvobex.Altrix.Data.Bases
	{	
		///<summary>
		/// This class is the base class for any <see cref="PuestoTrabajoProviderCore"/> implementation.
		/// It exists to aid maintenance by spliting methods methods up into separate classes.
		///</summary>
		public class PuestoTrabajoProviderBase : PuestoTrabajoProviderBaseCore
		{
			#region Constructors
			
			///<summary>
			/// Creates a new <see cref="PuestoTrabajoProviderBase"/> instance.
			///</summary>			
			public PuestoTrabajoProviderBase(System.String connectionString) : base(connectionString)
			{
			}
			
			#endregion
		} // end class
	} // end namespace
