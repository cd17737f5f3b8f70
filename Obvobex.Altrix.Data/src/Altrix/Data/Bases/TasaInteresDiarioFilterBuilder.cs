using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    ///		This class is the base class for any <see cref="TasaInteresDiarioProviderBase"/> implementation.
    ///		It exposes Get, GetPaged, Find, FindPaged, Inser, Update, Delte
    ///		methods that return a strongly typed collections of Obvobex.Altrix.Model.TasaInteresDiario objects.	
    /// </summary>
    [CLSCompliant(true)]
    public class TasaInteresDiarioFilterBuilder : SqlFilterBuilder<TasaInteresDiarioColumn>
    {
        #region Constructors
        /// <summary>
        /// Builds a plain filter over TasaInteresDiarioColumn values; the no-argument form keeps
        /// the base class defaults for case handling and for joining terms.
        /// </summary>
        public TasaInteresDiarioFilterBuilder() : base() { }
        /// <summary>
        /// ignoreCase is handed to the base builder unchanged, so this type adds no matching rules
        /// of its own.
        /// </summary>
        public TasaInteresDiarioFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
        public TasaInteresDiarioFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
        #endregion Constructors


    }

    /// <summary>
    ///		This class is the base class for any <see cref="TasaInteresDiarioProviderBase"/> implementation.
    ///		It exposes Get, GetPaged, Find, FindPaged, Inser, Update, Delte
    ///		methods that return a strongly typed collections of Obvobex.Altrix.Model.TasaInteresDiario objects.	
    /// </summary>
    [CLSCompliant(true)]
    public class TasaInteresDiarioParameterBuilder : ParameterizedSqlFilterBuilder<TasaInteresDiarioColumn>
    {
        #region Constructors
        /// <summary>
        /// Same filter over TasaInteresDiarioColumn, but built through
        /// ParameterizedSqlFilterBuilder, so values are meant to travel as parameters and not as
        /// literal text.
        /// </summary>
        public TasaInteresDiarioParameterBuilder() : base() { }
        public TasaInteresDiarioParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
        /// <summary>
        /// useAnd is handed to the base builder, which decides how successive terms are joined.
        /// </summary>
        public TasaInteresDiarioParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
        #endregion Constructors


    }
}
