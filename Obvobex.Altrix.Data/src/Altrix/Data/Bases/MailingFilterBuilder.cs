using System;
using System.Data;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;

using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	#region MailingFilterBuilder

	/// <summary>
	///	This class is used for specifying filters to be applied on an SQL retrieval operation.
	///	Usage: 
	///	MailingFilterBuilder builder = new MailingFilterBuilder();
	///	builder.AppendFilter(...);
	///	builder.AppendFilter(...);
	///	SqlFilter filter = builder.ToSqlFilter();
	///	DataSet mailingSet = MailingProvider.GetMailing(filter);
	/// </summary>
	[CLSCompliant(true)]
	public class MailingFilterBuilder : SqlFilterBuilder<MailingColumn>
	{

		/// <summary>
		/// Adds no behaviour of its own. It only fixes the column type to MailingColumn, so filters
		/// can name only Mailing columns. All three constructors pass their arguments to the base
		/// class unchanged.
		/// </summary>
		public MailingFilterBuilder() : base(){}
		public MailingFilterBuilder(bool ignoreCase) : base(ignoreCase){}
		public MailingFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		
	} // End class

	#endregion

	#region MailingParameterBuilder

		
	/// <summary>
	///	This class is used for specifying filters to be applied on an SQL retrieval operation.
	///	Usage: 
	///	MailingParameterBuilder builder = new MailingParameterBuilder();
	///	builder.AppendEquals(..);
	///	builder.AppendLike(...);
	///	DataSet mailingSet = MailingProvider.GetMailing(filter);
	/// </summary>
	[CLSCompliant(true)]
    public class MailingParameterBuilder : ParameterizedSqlFilterBuilder<MailingColumn>
    {
		/// <summary>
		/// Like MailingFilterBuilder, this only binds the base builder to MailingColumn. Each
		/// constructor forwards ignoreCase and useAnd to the base class as given, so their defaults
		/// and meaning come from there.
		/// </summary>
		public MailingParameterBuilder() : base(){}
		public MailingParameterBuilder(bool ignoreCase) : base(ignoreCase){}
		public MailingParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}

    } // End class
	
	#endregion

} // End namespace
