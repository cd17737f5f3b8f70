using System;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// 
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public partial class RegistroServidor : RegistroServidorBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RegistroServidor"/> class.
		/// </summary>
		public RegistroServidor() : base()
		{
		}
		#endregion Constructors
	} // End entity class
} // end namespace
