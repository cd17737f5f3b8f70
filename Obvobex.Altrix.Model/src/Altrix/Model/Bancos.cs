#region Using Directives
using System;
using System.ComponentModel.Design;
using System.Data.Common;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;
#endregion

#region Bancos Class

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'Bancos' table
	/// </summary>
    [Serializable, CLSCompliant(true)]
	public class Bancos : BancosBase
	{
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="Bancos"/> instance.
		///</summary>
		public Bancos() : base()
		{
		}

		#endregion Constructors
	}
}
#endregion
