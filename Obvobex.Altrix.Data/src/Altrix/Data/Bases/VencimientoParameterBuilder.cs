using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region VencimientoParameterBuilder

	/// <summary>
	/// This class is intended to encapsulate a filter criteria to a sql filter clause.
	/// WARNING: THIS CLASS HAS BEEN DEPRECATED. PLEASE USE THE <see cref="VencimientoFilterBuilder"/> class instead.
	///  <para> The <see cref="AddFilter(Obvobex.Altrix.Model.VencimientoColumn, double)"/> and <see cref="AddFilter(Obvobex.Altrix.Model.VencimientoColumn, double?)"/> are used for  columns decimal numerics. 
	/// (MySQL) <c>424</c>, (SQL) <c>424</c>, (Oracle) <c>424</c>). </para> 
	///  <para> The <see cref="AddFilter(Obvobex.Altrix.Model.VencimientoColumn, float)"/> and <see cref="AddFilter(Obvobex.Altrix.Model.VencimientoColumn, float?)"/> are used for  columns real numerics. 
	/// (MySQL) <c>412</c>, (SQL) <c>412</c>, (Oracle) <c>412</c>). </para> 
	///  <para> The <see cref="AddFilter(Obvobex.Altrix.Model.VencimientoColumn, int)"/> and <see cref="AddFilter(Obvobex.Altrix.Model.VencimientoColumn, int?)"/> are used for  columns int numerics. 
	/// (MySQL) <c>413</c>, (SQL) <c>413</c>, (Oracle) <c>413</c>). </para> 
	///  <para> The <see cref="AddFilter(Obvobex.Altrix.Model.VencimientoColumn, Guid)"/> and <see cref="AddFilter(Obvobex.Altrix.Model.VencimientoColumn, Guid?)"/> are used for  columns uniqueidentifier varchar. 
	/// (MySQL) <c>36</c>, (SQL) <c>36</c>, (Oracle) <c>36</c>). </para> 
	///  <para> The <see cref="AddFilter(Obvobex.Altrix.Model.VencimientoColumn, short)"/> and <see cref="AddFilter(Obvobex.Altrix.Model.VencimientoColumn, short?)"/> are used for  columns smallint numerics. 
	/// (MySQL) <c>21</c>, (SQL) <c>21</c>, (Oracle) <c>21</c>). </para> 
	///  <para> The <see cref="AddFilter(Obvobex.Altrix.Model.VencimientoColumn, decimal)"/> and <see cref="AddFilter(Obvobex.Altrix.Model.VencimientoColumn, decimal?)"/> are used for columns smallmoney, money. 
	/// (MySQL) () , (SQL) () , (Oracle) ()). </para> 
	///  <para> The <see cref="AddFilter(Obvobex.Altrix.Model.VencimientoColumn, DateTime)"/> and <see cref="AddFilter(Obvobex.Altrix.Model.VencimientoColumn, DateTime?)"/> are used for  columns datetime. 
	/// (MySQL) <c>23</c>, (SQL) <c>23</c>, (Oracle) <c>23</c>). </para> 
	///  <para> The <see cref="AddFilter(Obvobex.Altrix.Model.VencimientoColumn, string)"/>  is used when using LIKE-type filters (comparing char, text and string type columns). 
	/// (MySQL) () , (SQL) () , (Oracle) ()). </para> 
	/// </summary>
	[CLSCompliant(true)]
	public class VencimientoParameterBuilder : ParameterizedSqlFilterBuilder<VencimientoColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoParameterBuilder"/> class. 
		/// Uses CaseSensitive search and uses AND to concatenate query parts.
		/// </summary>
		public VencimientoParameterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoParameterBuilder"/> class
		/// using the specified case-sensitive search property.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [case-sensitive search].</param>
		public VencimientoParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoParameterBuilder"/> class
		/// using the specified case-sensitive search property.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [case-sensitive search].</param>
		/// <param name="useAnd"><c>true</c> to use AND operand to concat query parts, <c>false</c> to use OR operand.</param>
		public VencimientoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion


	}
	#endregion
}
