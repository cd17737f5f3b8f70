using System;
using System.Security.Cryptography;

namespace Obvobex.Altrix.Model
{
  /// <summary>
  /// Type of the resource
  /// </summary>
  public enum IdTipoRecurso
  {
    /// <summary>
    /// Explicit values starting at zero, so default(IdTipoRecurso) is Trabajo; keep the numbers if
    /// members are reordered.
    /// </summary>
    Trabajo = 0 ,
    Material = 1,
    Gastos = 2
  }
}
