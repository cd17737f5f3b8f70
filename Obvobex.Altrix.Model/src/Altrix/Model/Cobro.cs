#region Using Directives

using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	#region Cobro
	
	///<summary>
	///An object representation of the 'Cobros' table.
	///</summary>
	[Serializable]
    [CLSCompliant(true)]
	public class Cobro : CobroBase
	{		
		#region Constructors
		///<summary>
		/// 	<para>Initializes a new instance of the <see cref="Cobro"/> class.</para>
		///</summary>
		public Cobro() : base()
		{
		}
		#endregion Constructors
	}
	#endregion
}
