	#region using directives

	using System;
	using System.Data.SqlClient;

	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
	#endregion
	
	namespace Obvobex.Altrix.Services
	{
		/// <summary>
		/// This class is the 'Service' class for the 'HistoricoActivoNodo' table.
		/// This class inherits from the remote version of the class.
		/// This class can be used for working with a data row.
		/// </summary>
		[CLSCompliant(true)]
		public class HistoricoActivoNodoService: HistoricoActivoNodoServiceBase
		{
			#region Static Declarations
			
			/// <summary>
			/// singleton instance
			/// </summary>
			private static HistoricoActivoNodoService instance;
			
			/// <summary>
			/// Returns the Singleton instance of the service
			/// </summary>
			public static HistoricoActivoNodoService Instance
			{
				// The instance is created lazily on first read and then reused, so every caller
				// shares one service object and the state it holds.
				get
				{
					// Only the first read that finds no instance constructs one; later reads
					// return that same object.
					if (instance == null)
						{
							instance = new HistoricoActivoNodoService();
						}
						
					return instance;
				}
			}
	
			#endregion Static Declarations
			
			#region Constructors
	
			/// <summary>
			///  Initializes a new instance of the <c>HistoricoActivoNodoService</c> class.
			/// </summary>
			public HistoricoActivoNodoService()
			{
			}
			#endregion Constructors
			
		}
		
		
		
	} // end namespace
