using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// 	Formularios service layer.
    /// </summary>
    /// <seealso cref="Obvobex.Altrix.Services.FormulariosServiceBase"/>
    [CLSCompliant(true)]
    public class FormulariosService : FormulariosServiceBase
    {
		#region Private Static Fields
		
		/// <summary>
		/// 	Singleton instance
		/// </summary>
		private static FormulariosService instance = null;
		
		#endregion
		
        #region Constructors
        /// <summary>
        /// 	Initializes a new instance of the <see cref="FormulariosService"/> class.
        /// </summary>
        public FormulariosService() : base() 
        {
        }
        #endregion
        
		#region Public Methods
		
		/// <summary>
		/// Gets the table.
		/// </summary>
		/// <param name="idForm">The id form.</param>
		/// <returns></returns>
		public Tabla GetTable(string idForm)
		{
			// A null or empty form id leads to a null name here.
			var tableName = GetTableName(idForm);
			// Returns null both for a missing form id and for a form that has no Entidad value.
			if (String.IsNullOrEmpty(tableName)) return null;

			// The name from the Entidad column is used as the key into the repository's table
			// collection.
			return AltrixContext.Current.Repository.Tables[tableName];
		}

		/// <summary>
		/// Gets the name of the table.
		/// </summary>
		/// <param name="idForm">The id form.</param>
		/// <returns></returns>
		public string GetTableName(string idForm)
		{
			// Checked first so that no query runs for a null or empty id.
			if (string.IsNullOrEmpty(idForm)) return null;

			// Reads the Entidad column of the Formularios row for this id. The result can be null
			// if no row matches.
			return QueryService.ExecuteScalar<string>("Formularios", "Entidad", idForm);
		}
		
		#endregion
		
		#region Public Static Properties

		/// <summary>
        /// Gets the current <see cref="FormulariosService"/> instance.
        /// </summary>
        /// <value>The current <see cref="FormulariosService"/> instance.</value>
		public static FormulariosService Instance
		{
			get
			{
				// The instance is created lazily on first use with no locking, so concurrent first
				// calls can each create an instance.
				if(instance == null)
				{
					instance = new FormulariosService();
				}
				// Later calls return the same cached instance.
				return instance;
			}        
		}
		#endregion
    }
}
