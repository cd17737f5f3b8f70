using System;
namespace Obvobex.Zennolin.Model
{
  /// <summary>
  /// Constructing it runs only the base constructor and adds no members of its own.
  /// </summary>
  [Serializable]
  [System.CLSCompliant(true)]
  public class GPComposicionOP : GPComposicionOPBase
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
