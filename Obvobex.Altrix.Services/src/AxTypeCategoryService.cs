namespace Obvobex.Altrix.Services {
    using System;
    using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Data;
    using System.Data.Common;
    using Obvobex.Altrix.Core;
    
    /// <summary>
    ///		Implements <see cref="AxTypeCategoryServiceBase">AxTypeCategoryServiceBase class</see>,
    ///		to create a part of the "Three-Layered-Services" required to implement features for <see cref="AxTypeCategory"/>.
    /// </summary>

    [CLSCompliant(true)]
    public class AxTypeCategoryService : AxTypeCategoryServiceBase {
        #region Custom Service Methods
        private static AxTypeCategoryService instance = null;

        public static AxTypeCategoryService Instance {
            get
            {
                // The instance is created lazily on first access and reused for every later call.
                if (instance == null)
                {
                    instance = new AxTypeCategoryService();
                }
                return instance;
            }
        }
        #endregion Custom Service Methods
    } // End Class
} // End namespace
