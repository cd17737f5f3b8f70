#region Using directives

using System;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	#region AuditCommand	
	/// <summary>
	/// This object represents the properties and methods of a single 'AuditCommand' table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class AuditCommand : AuditCommandBase 
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditCommand"/> class.
		/// </summary>
		public AuditCommand()
		{
		}

		#endregion

		#region Optional Constructors

		
		#endregion

		
	} // End class	
	#endregion AuditCommand
	
	#region AuditSchema	
	/// <summary>
	/// This object represents the properties and methods of a single 'AuditSchema' table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class AuditSchema : AuditSchemaBase 
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditSchema"/> class.
		/// </summary>
		public AuditSchema()
		{
		}

		#endregion

		#region Optional Constructors

		
		#endregion

		
	} // End class	
	#endregion AuditSchema
	
	
} // end namespace 
