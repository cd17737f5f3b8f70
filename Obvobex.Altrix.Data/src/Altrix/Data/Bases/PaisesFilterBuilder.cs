using System;

namespace Obvobex.Altrix.Data.Bases
{
  ///<summary>
  /// This class is used to dynamically create a sql filter clause.
  ///</summary>
  [CLSCompliant(true)]
  public class PaisesFilterBuilder :Obvobex.Altrix.Data.SqlFilterBuilder<Obvobex.Altrix.Model.PaisesColumn>
  {
    /// <summary>
    /// Create a new instance of the <see cref="PaisesFilterBuilder"/> class.
    /// </summary>
    public PaisesFilterBuilder()
    {
    }
    /// <summary>
    /// Create a new instance of the <see cref="PaisesFilterBuilder"/> class.
    /// </summary>
    public PaisesFilterBuilder(bool ignoreCase) : base(ignoreCase)
    {
    }
    /// <summary>
    /// Create a new instance of the <see cref="PaisesFilterBuilder"/> class.
    /// </summary>
    public PaisesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
    {
    }
  }//End Class

  
} // end namespace
