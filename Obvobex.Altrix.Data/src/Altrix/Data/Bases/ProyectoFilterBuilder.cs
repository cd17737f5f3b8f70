#region Using Directives

using System;
using System.Data.SqlClient;
using System.ComponentModel; // for object data source designers attributes
using System.Xml.Serialization;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region MyProyecto_Filter

	/// <summary>
	/// Typed filter builder for Proyecto columns; all behaviour, including how ignoreCase and
	/// useAnd shape the generated text, lives in SqlFilterBuilder.
	/// </summary>
	[CLSCompliant(true)]
	public class ProyectoFilterBuilder : SqlFilterBuilder<ProyectoColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProyectoFilterBuilder"/> class.
		/// </summary>
		public ProyectoFilterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProyectoFilterBuilder"/> class.
		/// </summary>
		public ProyectoFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
 
		/// <summary>
		/// Initializes a new instance of the <see cref="ProyectoFilterBuilder"/> class.
		/// </summary>
		public ProyectoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion
	}

	#endregion
	
	#region MyProyecto_ParameterizedFilter

	/// <summary>
	/// Parameterized counterpart of ProyectoFilterBuilder; values become command parameters rather
	/// than literal text, so it pairs with dynamic find procedures that bind each filter value.
	/// </summary>
	[CLSCompliant(true)]
	public class ProyectoParameterBuilder : ParameterizedSqlFilterBuilder<ProyectoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ProyectoParameterBuilder"/> class.
		/// </summary>
		public ProyectoParameterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProyectoParameterBuilder"/> class.
		/// </summary>
		public ProyectoParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProyectoParameterBuilder"/> class.
		/// </summary>
		public ProyectoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion
	}
	
	#endregion	
}
