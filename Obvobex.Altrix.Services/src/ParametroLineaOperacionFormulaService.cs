using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	/// <summary>	
	/// The service object for the {Obvobex.Altrix.Model}.<see cref="ParametroLineaOperacionFormula"/> type
	/// </summary>	
	[System.CLSCompliant(true)]
	public class ParametroLineaOperacionFormulaService : ParametroLineaOperacionFormulaServiceBase
	{
        #region Singleton

        /// <summary>
        /// Holds the Singleton instance object of this type. 
        /// </summary>
        private static ParametroLineaOperacionFormulaService instance;

		/// <summary>
		/// Creates a new <see cref="ParametroLineaOperacionFormulaService"/> instance.
		/// </summary>
		public ParametroLineaOperacionFormulaService(): base()
		{}

        /// <summary>
        /// Gets the current Singleton instance of this type.
        /// </summary>
        /// <value>A ParametroLineaOperacionFormulaService instance.</value>
        public static ParametroLineaOperacionFormulaService Instance
		{
			get
			{
				// The instance is created lazily without locking, so two threads arriving at the
				// same time can each create one.
				if (instance == null)
					instance = new ParametroLineaOperacionFormulaService();

				return instance;
			}
		}

		#endregion Singleton

        /// <summary>
        /// Elimina los parámetros de una línea de operación fórmula
        /// </summary>
        /// <param name="idLineaOperacionFormula">Valor del Id de <see cref="ParametroLineaOperacionFormula"/></param>
        /// <returns></returns>
        public bool DeleteByIdLineaFormula(long idLineaOperacionFormula)
        {
            QueryService.ExecuteNonQuery( String.Format("DELETE FROM ParametroLineaOperacionFormula WHERE IdLineaOperacionFormula={0}", idLineaOperacionFormula) );
            // Always returns true, whether or not any rows were deleted.
            return true;
        }
        /// <summary>
        /// Guarda valor tipado
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override ParametroLineaOperacionFormula Save(ParametroLineaOperacionFormula entity)
        {
            using (AxTransaction trans = new AxTransaction(entity))
            {
                // Only AxBaseType values are serialized into ValorParametro; any other typed value
                // leaves the stored string as it was.
                if (entity.ValorTipado is AxBaseType)
                {
                    entity.ValorParametro = AxTypeService.SaveValue(entity.ValorTipado);
                }

                // The base save runs inside the transaction, and Complete is reached only if it
                // does not throw, so a failure leaves the transaction uncompleted when it is
                // disposed.
                base.Save(entity);
                trans.Complete();
                return entity;
            }
        }

        /// <summary>
        /// Retorna lista parametros
        /// </summary>
        /// <param name="idLineaOperacionFormula">Parametro perteneciente a LineaOperacion</param>
        /// <param name="idNode">Parametro proveniente de Nodo</param>
        /// <returns></returns>
        public TList<ParametroLineaOperacionFormula> GetByIdLineaOperacionFormulaIdNode(long idLineaOperacionFormula, int idNode)
        {
            return this.Search(
                string.Format("idLineaOperacionFormula={0} AND idNode={1}",
                idLineaOperacionFormula,
                idNode), null) as TList<ParametroLineaOperacionFormula>;
        }

        /// <summary>
        /// Recupera valor del parametro con el tipo de dato correcto
        /// </summary>
        /// <param name="parametro"></param>
        /// <returns></returns>
        public object GetValor(ParametroLineaOperacionFormula parametro)
        {
            if (parametro == null)
                return null;

            // The conversion runs only once per object, and later calls return the stored typed
            // value even if ValorParametro was changed directly.
            if (!parametro.ValueCalculated)
            {
                this.SetValor(parametro);
            }

            return parametro.ValorTipado;
        }

        /// <summary>
        /// Establece el valor 
        /// </summary>
        /// <param name="parametro"></param>
        /// <param name="valor"></param>
        public void SetValor(ParametroLineaOperacionFormula parametro, string valor)
        {
            if (parametro == null)
                return;

            parametro.ValorParametro = valor;
            this.SetValor(parametro);
        }

        private void SetValor(ParametroLineaOperacionFormula parametro)
        {
            // The data type id is cached under the parameter's cache key, so the query to
            // ParametroProduccion runs only on a cache miss; a change to the parameter's
            // configured type is not seen while the entry stays cached.
            int? idSysAxType = AxCache.Get<int?>( parametro.AxCacheKey,
                    value => GetIdSysAxType(parametro.IdParametroProduccion)
            );

            // With no data type id configured, the raw stored string is used as the typed value.
            if (idSysAxType.HasValue)
                parametro.ValorTipado = AxTypeService.LoadValue(idSysAxType.Value, parametro.ValorParametro);
            else
                parametro.ValorTipado = parametro.ValorParametro;

            // Marks the typed value as current so GetValor does not convert it again; SetValor
            // with a new string resets it by converting again.
            parametro.ValueCalculated = true;
        }

        public int? GetIdSysAxType(int idParametro)
        {
            return QueryService.ExecuteScalar<int?>("ParametroProduccion", "IdSysAxType", idParametro);
        }
	}
}
