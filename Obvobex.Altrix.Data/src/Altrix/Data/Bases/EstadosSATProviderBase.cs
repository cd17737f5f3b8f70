#region Using directives

using System;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;



#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="EstadosSATProviderBase"/> implementation.
	/// It exposes methods to retreive the items of type <see cref="EstadosSAT"/> as <see cref="EstadosSATKey"/>.
	///</summary>
	public class EstadosSATProviderBase : EstadosSATProviderBaseCore
	{
	
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="EstadosSATProviderBase"/> class.
		///		<param name="connectionString">String de conexión.</param>
		/// </summary>
		public EstadosSATProviderBase(string connectionString) : base(connectionString)
		{
		}

		#endregion
	} // End EstadosSATProviderBase Class
} // End namespace
