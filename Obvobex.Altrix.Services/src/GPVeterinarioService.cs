/*
 * Provides a lazily created, shared GPVeterinarioService through Instance, while the public
 * constructor still allows separate instances that do not touch the cached one.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// The service class for the <see cref="GPVeterinario"/> domain model.
    /// </summary>
    [CLSCompliant(true)]
    public class GPVeterinarioService : GPVeterinarioServiceBase
    {
        #region Singleton Support

        /// <summary>
        /// Stays null until Instance is first read, then holds the object that every later read
        /// returns.
        /// </summary>
        private static GPVeterinarioService instance;

        public GPVeterinarioService()
        {
        }

        /// <summary>
        /// Singleton Instance method
        /// </summary>
        public static GPVeterinarioService Instance
        {
            get
            {
                if (instance == null)
                {
                    // Runs only on that first read.
                    instance = new GPVeterinarioService();
                }

                return instance;
            }
        }

        #endregion Singleton Support
    }
}
