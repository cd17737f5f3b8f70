using System;

namespace Obvobex.Altrix.Model
{
  [Serializable()][System.CLSCompliant(true)]
  public class Empresas : EmpresasBase, IEmpresa
  {    
    /// <summary>
    /// Company type codes: supplier, client and other.
    /// </summary>
    public const string Proveedores  = "PR";
    public const string Clientes = "CL";
    public const string Otros = "O";
    
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="Empresas"/> class.
    /// </summary>
    public Empresas() : base()
    {
    }


    #endregion    
  }
}
