namespace Obvobex.Altrix.Data.Bases
{
    #region Using Directives

    using System.Data.Common;

    using Obvobex.Altrix.Data;
    using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Model.Validation;

    #endregion
    
	/// <summary>
	/// This class is the base class for any <see cref="CamposProviderBase"/> implementation.
	/// It exposes methods to retrieve (<see cref="CamposProviderBaseCore.Get"/>, <see cref="CamposProviderBaseCore.GetPaged"/>, <see cref="CamposProviderBaseCore.Find"/>), 
	/// insert (<see cref="CamposProviderBaseCore.Insert"/>), update (<see cref="CamposProviderBaseCore.Update(Campos, CamposKey)"/>) 
	/// and delete (<see cref="CamposProviderBaseCore.Delete(CamposKey)"/>) 
	/// Campos objects.
	/// This class MUST NOT be changed.
	/// Add customized code into the <see cref="CamposProviderBase"/> class.
	/// </summary>
	public partial class CamposProviderBase : CamposProviderBaseCore
	{
		#region Constructors	
		/// <summary>
		/// Creates a new <see cref="CamposProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString">The data source connection string.</param>
		public CamposProviderBase(string connectionString) : base (connectionString)
		{
		}
		#endregion
	
	} // end class
} // end namespace
