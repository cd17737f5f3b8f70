using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    ///		This class is the base class for any <see cref="SyncErrorProviderBase"/> implementation.
    ///		It exposes Get, GetPaged, Find, FindPaged, Save, Update, Delete
    ///		methods that return a strongly typed collections of Obvobex.Altrix.Model.SyncError objects.	
    /// </summary>
    [CLSCompliant(true)]
    public class SyncErrorFilterBuilder : SqlFilterBuilder<SyncErrorColumn>
    {
        #region Constructors
        /// <summary>
        /// Plain filter builder over SyncErrorColumn values; the arguments go to the base class
        /// unchanged.
        /// </summary>
        public SyncErrorFilterBuilder() : base() { }
        public SyncErrorFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
        public SyncErrorFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
        #endregion Constructors


    }

    /// <summary>
    ///		This class is the base class for any <see cref="SyncErrorProviderBase"/> implementation.
    ///		It exposes Get, GetPaged, Find, FindPaged, Save, Update, Delete
    ///		methods that return a strongly typed collections of Obvobex.Altrix.Model.SyncError objects.	
    /// </summary>
    [CLSCompliant(true)]
    public class SyncErrorParameterBuilder : ParameterizedSqlFilterBuilder<SyncErrorColumn>
    {
        #region Constructors
        /// <summary>
        /// Parameterized filter builder over SyncErrorColumn, the kind whose parameters Find binds
        /// one by one.
        /// </summary>
        public SyncErrorParameterBuilder() : base() { }
        public SyncErrorParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
        public SyncErrorParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
        #endregion Constructors


    }
}
