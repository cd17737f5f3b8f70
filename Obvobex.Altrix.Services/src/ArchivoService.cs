#region using directives

using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
    /// <summary>
    ///	The SQL 'ArchivoService' class for the entity Archivo.  This 'Service' class performs validation and error
    /// handling.  This class derives from the class 'ArchivoServiceBase'.
    /// </summary>
	[CLSCompliant(true)]
	public class ArchivoService : ArchivoServiceBase
	{
		/// <summary>
		/// Private instance.
		/// </summary>
		private static ArchivoService instance;

		public ArchivoService()
		{
		}

        // We save here the Name and the data with an application/binary mime type
        public Archivo Save(string nombre, string base64Data)
        {
            // A null, empty or whitespace-containing string fails this check and raises the
            // generic exception below. It is never passed on to Convert.
            if (IsValidBase64(base64Data))
            {
                // finally save it..
                var data = Convert.FromBase64String(base64Data);

                // This overload always stores "application/binary" and skips the MIME check.
                return FinallySave(nombre, "application/binary", data);
            }
            else
            {
                throw new Exception("invalidBase64DataToSaveFile");
            }
        }

        public Archivo Save(string nombre, byte[] data)
        {
            return FinallySave(nombre, "application/binary", data);
        }

        // We save all the parameters.. giving mime a higher importance..
        public Archivo Save(string nombre, string mime, string base64Data)
        {
            // The string is decoded twice: once inside IsValidBase64 and once on the next line.
            if (IsValidBase64(base64Data))
            {
                // finally save it..
                var data = Convert.FromBase64String(base64Data);

                // The call is routed through the byte[] overload, so the MIME fallback there still
                // applies.
                return Save(nombre, mime, data);
            }
            else
            {
                throw new Exception("invalidBase64DataToSaveFile");
            }
        }

        // We save all the parameters.. giving mime a higher importance..
        public Archivo Save(string nombre, string mime, byte[] data)
        {
            // if the given mime is not valid we just give an application/binary
            if (!MimeTypes.ValidateMime(mime))
                mime = "application/binary";

            return FinallySave(nombre, mime, data);
        }

        private Archivo FinallySave(string nombre, string mime, byte[] data)
        {
            // The file is built from a fresh entity, so every call inserts a new Archivo. No
            // existing file is replaced by name.
            var archivo = AppService.Create<Archivo>();
            archivo.Nombre = nombre;
            archivo.Datos = data;
            archivo.MIME = mime;

            // This calls the Save(Archivo) override below, which commits through AxTransaction.
            return this.Save(archivo);
        }

        #region Methods' Utils

        /// <summary>
        /// Check if a string has valid primitives in Base64S in order to be used with System.Convert.FromBase64String
        /// </summary>
        public static bool IsValidBase64(string base64String)
        {
            // Check if the input string is empty or has an invalid length
            if (string.IsNullOrEmpty(base64String) ||
                base64String.Length % 4 != 0 ||
                  base64String.Contains(" ") || base64String.Contains("\t") ||
                  base64String.Contains("\r") || base64String.Contains("\n"))
                return false;

            // The length rule checks groups of 4 characters. For example, "QUJD" (length 4)
            // passes, but "QUJ" (length 3) is rejected before decoding. Whitespace is rejected on
            // purpose, even though Convert.FromBase64String tolerates it.
            try
            {
                // Try to convert the input string to a byte array
                // If it succeeds, the input string is likely a valid Base64 string
                Convert.FromBase64String(base64String);
                return true;
            }
            catch (Exception) { /* whatever.. its not valid!! */}

            // If an exception occurred, the input string is not a valid Base64 string
            return false;
        }

        /// <summary>
        /// Gets the string base 64 from an archivo
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string ByteArrayToBase64(byte[] data)
        {
            // Every 3 input bytes become 4 characters. For example, 4 bytes become 8 characters
            // with padding.
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Gets the byte[] from a base 64 string
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] Base64ToByteArray(string base64)
        {
            // No validation is done here. Bad input throws FormatException.
            return Convert.FromBase64String(base64);
        }

        #endregion

        #region Singleton

        /// <summary>
        /// Gets a singleton instance of the ArchivoService class.
        /// </summary>
        /// <value>The AltrixApp.Services.Archivo.</value>
        public static ArchivoService Instance
        {
            get
            {
                // The instance is created lazily on first access, without locking.
                if (instance == null)
                {
                    instance = new ArchivoService();
                }
                return instance;
            }
        }

		#endregion

		#region Partial Methods

		#region WITHOUT SYNC

		/// <summary>
		/// Deletes the specified entity.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		/// <returns>A <see cref="bool"/> instance indicating true if the operation succeeded.</returns>
        public override bool Delete(Archivo entity)
        {
            using (var transaction = new AxTransaction())
            {
                // The return value of base.Delete is ignored. The method returns true whenever no
                // exception escapes.
                base.Delete(entity);
                // Complete marks the transaction to commit. If an exception leaves the using block
                // before this line, the transaction is disposed without completing.
                transaction.Complete();
            }

            return true;
        }

        /// <summary>
        /// Inserts or updates a entity trying to determine which action is needed.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override Archivo Save(Archivo entity)
        {
            // A null entity is returned as is, with no database work.
            if (entity is null)
                return entity;

            // An entity that is neither new nor changed is skipped, so no transaction is opened
            // for it.
            if (!entity.IsNew && !entity.IsDirty)
                return entity;

            using (var transaction = new AxTransaction(entity))
            {
                base.Save(entity);
                // Complete comes only after base.Save succeeds. An exception from base.Save leaves
                // the using block without completing.
                transaction.Complete();
            }
            return entity;
        }
#endregion

#endregion
    }
}
