using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
 
namespace Obvobex.Altrix.Model	
{	
	#region Setting Class
	/// <summary>
	/// This class represents the properties and methods for the 'pasarela.Setting' table.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class Setting : SettingBase
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="Setting"/> class.
        /// </summary>
		public Setting() : base()
		{
		}
	}
	#endregion
}
