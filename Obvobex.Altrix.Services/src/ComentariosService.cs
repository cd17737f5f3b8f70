using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// Represents the ComentariosService class that provides
	/// data manipulation methods for Comentarios.
	///
	/// This class provides the Service class which is inherited by the ServiceBase class that contains the CRUD methods like Save() Delete() etc.
	/// The inherited methods can be overridden in the ComentariosService class if the overriden method name is declared as new using the new keyword.
	/// All non-CRUD methods are implemented here.
	/// </summary>
	[CLSCompliant(true)]	
	public class ComentariosService : ComentariosServiceBase
	{		
        /// <summary>
        /// Shared by every caller of Instance; it is created lazily and never reset, so it lives
        /// for the rest of the process.
        /// </summary>
        static ComentariosService instance = null;
		/// <summary>
		/// Initializes a new instance of the ComentariosService class.
		/// </summary>
		public ComentariosService()
		{
		
		}
		
		/// <summary>
		/// Builds the comment through AppService.Create rather than new, and leaves FechaComentario
		/// and IdUsuario untouched. It saves through a fresh service instance and not the shared
		/// one.
		/// </summary>
		public static void Inserta(Int64 idSysObject, String texto)
		{
            Comentarios c = AppService.Create<Comentarios>();
            c.IdSysObject = idSysObject;
            c.Comentario = texto;
            // Save goes through the provider's Save and reports the row to the sync service as
            // "Update" even when it is a new row.
            new ComentariosService().Save(c);
		}

        public static ComentariosService Instance
        {
            get
            {
                // There is no lock, so two threads can each see null and create their own
                // instance; the last one assigned wins.
                if (instance == null)
                {
                    instance = new ComentariosService();
                }
                return instance;
            }
        }
	} // end class
} // end namespace
