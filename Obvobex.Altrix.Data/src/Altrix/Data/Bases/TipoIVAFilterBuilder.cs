#region Using Directives
using System;



using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Contiene los elementos necesarios para generar un filtro de busqueda de parámetros SQL para la tabla TipoIVA.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoIVAFilterBuilder : SqlFilterBuilder<TipoIVAColumn>
	{
		#region Constructors

		///<summary>
		/// Constructor por defecto. 
		///</summary>
		public TipoIVAFilterBuilder() :base()
		{
		}

		///<summary>
		/// Constructor usado para aplicar o no el 'ignore case' en las propiedades de tipo string. 
		///</summary>
		public TipoIVAFilterBuilder(bool ignoreCase) : base (ignoreCase)
		{
		}
		
		///<summary>
		/// Constructor usado para aplicar o no el 'ignore case' en las propiedades de tipo string y para indicar que el constructor de conditions es 'AND'. 
		///</summary>
		public TipoIVAFilterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
}
