namespace Obvobex.Altrix.Services
{
  using System;
  using System.Data.SqlClient;

  using Obvobex.Altrix.Core;
  using Obvobex.Altrix.Model;
  using Obvobex.Altrix.Services.Utilities;

  using Obvobex.Altrix.Data;

  /// <summary>
  /// Custom Service Implementataion for entity ParametroLineaOF
  /// </summary>
  [CLSCompliant(true)]
  public class ParametroLineaOFService : ParametroLineaOFServiceBase
  {
	private static ParametroLineaOFService instance;

    #region .ctors
    
    
    /// <summary>
    /// Initializes a new instance of the ParametroLineaOFService.
    /// </summary>
    public ParametroLineaOFService()
    {
    }

    #endregion

	/// <summary>
	/// Deletes ParametroLineaOF for a given order line id
	/// </summary>
	/// <param name="idLineaOF">The order line id.</param>
	/// <returns>A System.Boolean instance.</returns>
    public bool DeleteByIdLineaOF(long idLineaOF)
    {
		// The id is a long formatted into the SQL text. Deleting zero rows still returns true.
		QueryService.ExecuteNonQuery(string.Format(@"DELETE FROM ParametroLineaOF WHERE IdLineaOF={0}", idLineaOF));
		return true;
    }
    
    /// <summary>
    /// Saves or updates and entity object.
    /// </summary>
    /// <param name="entity">The entity to be save or updated. </param>
    /// <returns>The saved entity.</returns>
    public override ParametroLineaOF Save(ParametroLineaOF entity)
    {
       // The transaction covers turning the typed value into text and saving it, so a failure in
       // either leaves both undone.
       using (AxTransaction tr = new AxTransaction(entity))
       {
			// Only AxBaseType values are converted; otherwise ValorParametro is saved unchanged,
			// even if ValorTipado holds something else.
			if (entity.ValorTipado is AxBaseType)
			{
			   entity.ValorParametro = AxTypeService.SaveValue(entity.ValorTipado);
			}

			base.Save(entity);

		    // If Complete is not reached because an exception occurred, disposing the transaction
		    // at the end of the using block does not complete it.
		    tr.Complete();
       }
       
       return entity;
    }    

    #region "Value methods"   
    
	/// <summary>
	/// Gets the parametroLineaOF value or evaluates the formula
	/// </summary>
	public object GetValor(ParametroLineaOF parametro)
	{
		if (parametro == null)
		    return null;

		// The cached typed value is returned without reloading, so a change to ValorParametro made
		// elsewhere is not seen until SetValor runs again.
		if (parametro.ValueCalculated)
		    return parametro.ValorTipado;

		this.SetValor(parametro);
		return parametro.ValorTipado;
	}

	/// <summary>
	/// Sets ParametroLineaOF value.
	/// </summary>
	/// <param name="parametro">The parametro.</param>
	/// <param name="valor">The valor.</param>
	public void SetValor(ParametroLineaOF parametro, string valor)
	{
		if (parametro == null) return;

		// The raw text is stored first because the private SetValor converts from ValorParametro.
		parametro.ValorParametro = valor;
		this.SetValor(parametro);
	}

	/// <summary>
	/// Sets ParametroLineaOF typed value.
	/// </summary>
	/// <param name="parametro">The parametro.</param>
	private void SetValor(ParametroLineaOF parametro)
	{
        // The type id of each parameter is cached under AxCacheKey, so the ParametroProduccion
        // query runs only when the cache has no entry for that key.
        int? idSysAxType = AxCache.Get<int?>(parametro.AxCacheKey, (value) => GetIdSysAxType(parametro.IdParametroProduccion));

        // With no type id, the typed value falls back to the raw string.
        if (idSysAxType.HasValue)
            parametro.ValorTipado = AxTypeService.LoadValue(idSysAxType.Value, parametro.ValorParametro);
        else
            parametro.ValorTipado = parametro.ValorParametro;

		// This marks the parameter so that GetValor returns ValorTipado from now on without
		// converting it again.
		parametro.ValueCalculated = true;
	}

    public int? GetIdSysAxType(int idParametro)
    {
       return QueryService.ExecuteScalar<int?>(@"ParametroProduccion", @"IdSysAxType", idParametro);
    }

    #endregion    
    
    /// <summary>
    /// Gets a ParametroLineaOFService instance.
    /// </summary>
    public static ParametroLineaOFService Instance 
    { 
      get 
      { 
        // The instance is created lazily with no lock, so concurrent first calls can each create
        // their own instance.
        if (instance == null)
        {
          instance = new ParametroLineaOFService();
        }
        return instance; 
      } 
    }

  } // end class
} // end namespace
