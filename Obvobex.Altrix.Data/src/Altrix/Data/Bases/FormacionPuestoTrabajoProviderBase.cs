using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="FormacionPuestoTrabajoProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods wrapping internally calls to DbCommand objects that use
	/// either the DAAB (Data Access Application Base from the Microsoft Enterprise Library)
	/// or the BClass (code generation tool) Custom DAAB implementations.
	/// All methods in this class strongly type their parameters and return values.
	///</summary>
	public class FormacionPuestoTrabajoProviderBase : FormacionPuestoTrabajoProviderBaseCore
	{
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the <see cref="FormacionPuestoTrabajoProviderBase"/> class.
		/// </summary>
		public FormacionPuestoTrabajoProviderBase(string connectionString) : base(connectionString)
		{
		}

		#endregion Constructors

	} // end class
} // end namespace
