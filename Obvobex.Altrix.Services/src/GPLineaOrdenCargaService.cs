using System;
using System.CodeDom.Compiler;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Serviço para acesso aos dados da tabela GPLineaOrdenCarga
	/// </summary>
	[System.CLSCompliant(true)]
	public class GPLineaOrdenCargaService : GPLineaOrdenCargaServiceBase
	{
		private static GPLineaOrdenCargaService instance;
    
    /// <summary>
		/// Construtor padrão da classe
		/// </summary>
		public GPLineaOrdenCargaService(): base()
		{
		}

    /// <summary>
    /// An explicit static constructor, even empty, stops the type being marked beforefieldinit, so
    /// static initialization runs only at first use of the type.
    /// </summary>
    static GPLineaOrdenCargaService()
    {
    }

    /// <summary>
    /// Propriedade para acesso à instância da classe
    /// </summary>
    public static GPLineaOrdenCargaService Instance
    {
      get
      {
        // The instance is created on first access and then returned on every later call, so all
        // callers share one service object.
        if (instance == null)
          instance = new GPLineaOrdenCargaService();

        return instance;
      }
    }
	}
}
