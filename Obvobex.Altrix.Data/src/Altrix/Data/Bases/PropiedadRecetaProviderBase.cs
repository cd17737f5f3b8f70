#region Using Directives
using System.Data.Common;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{			
	///<summary>
	/// This class is the base class for any <see cref="PropiedadRecetaProviderBase"/> implementation.
	/// It exposes methods to get information from the underlying data source by creating
	/// strongly typed <see cref="Obvobex.Altrix.Model.PropiedadReceta"/> objects.
	///</summary>
	public class PropiedadRecetaProviderBase : PropiedadRecetaProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadRecetaProviderBase"/> class.
		/// </summary>
		/// <param name='connectionString'>Connection string</param>
		public PropiedadRecetaProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion Constructors

		
	} // end class
} // end namespace
