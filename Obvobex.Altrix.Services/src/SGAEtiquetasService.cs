using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
  /// <summary>
  /// The <see cref="SGAEtiquetasService"/> class is an entity service singleton class.
	/// </summary>
	[CLSCompliant(true)]
	public class SGAEtiquetasService : SGAEtiquetasServiceBase
  {
   #region Singleton Instance

    /// <summary>
    /// A single instance is shared for the whole process, created on first use.
    /// </summary>
    private static SGAEtiquetasService instance;

    /// <summary>
    /// Gets the instance.
    /// </summary>
    public static SGAEtiquetasService Instance
    {
      get
      {
        // There is no lock here. Two threads arriving at the same time may each build an instance,
        // and one of them is then lost.
        if (instance == null)
        {
          instance = new SGAEtiquetasService();
        }

        return instance;
      }
    }

    #endregion
  }
}
