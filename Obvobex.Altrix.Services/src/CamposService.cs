/*
 * Extends the generated Campos service with a way to copy all Campos rows linked to one related
 * object onto another, plus one shared instance built on first use.
 */
using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Represents the Services business class for access the 'Campos' table.
    /// </summary>
	[CLSCompliant(true)]
	public class CamposService : CamposServiceBase
	{
		#region Singleton
		private static CamposService instance;

		public CamposService() : base() { }

		/// <summary>
		/// Reads rows whose IdSysRelObject is fromSysObject, points a copy of that list at
		/// toSysObject, flags each copy as new, then saves the copy in one call.
		/// </summary>
		public void Copia(long fromSysObject, long toSysObject)
		{
			TList<Campos> lista = GetByIdSysRelObject(fromSysObject);
			TList<Campos> copiaCampos = lista.Copy();
			foreach(Campos campo in copiaCampos)
			{
				campo.IdSysRelObject = toSysObject;
				campo.IsNew = true;
			}

			Save(copiaCampos);
		}

        #region Singleton

        /// <summary>
        /// Built on first read and reused afterwards.
        /// </summary>
        public static CamposService Instance
        {
            get 
            { 
                if (instance == null) 
                    instance = new CamposService();

                return CamposService.instance; 
            }
        }

        #endregion Singleton
        #endregion
    }
}
