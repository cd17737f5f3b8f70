using System;

namespace Obvobex.Altrix.Data.Bases
{
  ///<summary>
  /// This class is used to dynamically create a sql parameterized filter clause.
  ///</summary>
  [CLSCompliant(true)]
  public class PaisesParameterBuilder : Obvobex.Altrix.Data.ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.PaisesColumn>
  {
    /// <summary>
    /// Create a new instance of the <see cref="PaisesParameterBuilder"/> class.
    /// </summary>
    public PaisesParameterBuilder()
    {
    }
    /// <summary>
    /// Create a new instance of the <see cref="PaisesParameterBuilder"/> class.
    /// </summary>
    public PaisesParameterBuilder(bool ignoreCase) : base(ignoreCase)
    {
    }
    /// <summary>
    /// Create a new instance of the <see cref="PaisesParameterBuilder"/> class.
    /// </summary>
    public PaisesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
    {
    }
  }//End Class

  
} // end namespace
