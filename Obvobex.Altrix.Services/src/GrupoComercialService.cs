	#region using directives

	using System;
	using System.Data.SqlClient;

	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	
	#endregion
	
	namespace Obvobex.Altrix.Services
	{
		/// <summary>
		/// This class is the 'Service' class for the 'GrupoComercial' table.
		/// This class inherits from the remote version of the class.
		/// This class can be used for working with a data row.
		/// </summary>
		[CLSCompliant(true)]
		public class GrupoComercialService: GrupoComercialServiceBase
		{
			#region Static Declarations
			
			/// <summary>
			/// singleton instance
			/// </summary>
			private static GrupoComercialService instance;
			
			/// <summary>
			/// Returns the Singleton instance of the service
			/// </summary>
			public static GrupoComercialService Instance
			{
				// The instance is created lazily on first read and then reused, so every caller
				// shares one service object.
				get
				{
					// Only the first read that finds no instance constructs one; later reads
					// return that same object.
					if (instance == null)
						{
							instance = new GrupoComercialService();
						}
						
					return instance;
				}
			}
	
			#endregion Static Declarations
			
			#region Constructors
	
			/// <summary>
			///  Initializes a new instance of the <c>GrupoComercialService</c> class.
			/// </summary>
			public GrupoComercialService()
			{
			}
			#endregion Constructors
			
		}
		
		
		
	} // end namespace
