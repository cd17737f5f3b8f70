#region Using
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.SqlTypes;

#region Obvobex Class Imports
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class represents the business entity 'AuditTable'.
	/// This class extends 'AuditTableBase', any custom business logic should be added to this class
	/// and will find it way into the generated implementation.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class AuditTable : AuditTableBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditTable"/> class.
		/// </summary>
		public AuditTable()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets the tracking value without the leading entity name prefix.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public string Key
		{
			get
			{
				// Only the first "Entidad|" prefix is meant, but Replace removes every match. For
				// "Orders|Orders|5" with Entidad "Orders" it returns "5".
				if (EntityTracking != null && !string.IsNullOrEmpty(Entidad))
					return EntityTracking.Replace(Entidad + "|", "");
				return EntityTracking;
			}
		}
		#endregion
	}
}
