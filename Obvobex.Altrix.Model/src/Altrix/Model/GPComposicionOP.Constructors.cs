using System;
namespace Obvobex.Altrix.Model
{
  /// <summary>
  /// Constructing it runs only the base constructor and adds no members of its own.
  /// </summary>
  public partial class GPComposicionOP : GPComposicionOPBase
  {

	#region Constructors

    /// <summary>
		///  GPComposicionOP
		/// </summary>
		public GPComposicionOP() : base()
		{
		}
    #endregion
  }
}
