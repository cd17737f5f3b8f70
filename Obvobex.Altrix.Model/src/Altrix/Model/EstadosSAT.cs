using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record in the 'EstadosSAT' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class EstadosSAT : EstadosSATBase
	{

		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadosSAT"/> class.
		/// </summary>
		public EstadosSAT() : base() 
		{
		}
		
		#endregion
	}
}
