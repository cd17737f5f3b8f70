using System;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// 	Represents the formal definition of a <see cref="PotencialClienteFamilia"/> business entity.
	/// </summary>	
	[Serializable]
	[CLSCompliant(true)]
	public partial class PotencialClienteFamilia : PotencialClienteFamiliaBase
	{	
		///<summary>
		/// CTor
		///</summary>
		public PotencialClienteFamilia () : base () {}
	}
}
