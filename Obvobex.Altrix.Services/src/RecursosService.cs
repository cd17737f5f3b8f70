using System;
using System.CodeDom.Compiler;


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Services
{
	#region RecursosService

	/// <summary>
	/// This class is the 'Service' class for the <see cref="Recursos"/> entity.
	/// 
	/// </summary>
	[CLSCompliant(true)]
	public class RecursosService : RecursosServiceBase
	{
		/// <summary>
		/// Holds the shared instance. It is created on the first read of Instance and reused after
		/// that.
		/// </summary>
		private static RecursosService instance;
		
		public RecursosService()
		{
		}

        ///<summary>
        /// Graba un recurso para la cultura indicada si el valor no está vacío.
        ///</summary>
        public void Add(string key, string culture, string value)
        {
            // Saves with no tooltip.
            Add(key, culture, value, null);
        }

        ///<summary>
        /// Graba un recurso con su tooltip para la cultura indicada si el valor no está vacío.
        ///</summary>
        public void Add(string key, string culture, string value, string tooltip)
        {
            
                // A null or empty value is skipped and nothing is written. An empty tooltip alone
                // does not stop the save.
                if (!String.IsNullOrEmpty(value))
                {
                    // Created through AppService so the entity is set up the way the application
                    // expects.
                    Recursos newRecursos = AppService.Create<Recursos>();
                    newRecursos.IdResource = key;
                    newRecursos.IdCulture = culture;
                    newRecursos.Descripcion = value;
                    newRecursos.Tooltip = tooltip;
                    // Saved through the inherited Save.
                    this.Save(newRecursos);
                }
            
        }

		#region Singleton Instance

		/// <summary>
		/// Gets an instance of this class.
		/// </summary>
		public static RecursosService Instance
		{
			// Builds the service on first access, then returns the same object on every later
			// call.
			get
			{
				if (instance == null)
				{
					instance = new RecursosService();
				}
				
				return instance;
			}
		}

        

        #endregion
	} // end class
	#endregion RecursosService
} // end namespace
