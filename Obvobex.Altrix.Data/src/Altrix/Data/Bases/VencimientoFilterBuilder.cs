using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region VencimientoFilterBuilder

	/// <summary>
	/// This class is intended to encapsulate A adding filter criteria to a sql filter clause.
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
	public class VencimientoFilterBuilder : SqlFilterBuilder<VencimientoColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoFilterBuilder"/> class. 
		/// Uses CaseSensitive search and uses AND to concatenate query parts.
		/// </summary>
		public VencimientoFilterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoFilterBuilder"/> class
		/// using the specified case-sensitive search property.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [case-sensitive search].</param>
		public VencimientoFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoFilterBuilder"/> class
		/// using the specified case-sensitive search property.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [case-sensitive search].</param>
		/// <param name="useAnd"><c>true</c> to use AND operand to concat query parts, <c>false</c> to use OR operand.</param>
		public VencimientoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion


	}
	#endregion
}
