#region

using System;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// 	The service class for the <see cref="Continente"/> domain model.
	/// 	This class provides you access to a set of behaviors exposed by
	///		the <see cref="ContinenteServiceBase"/> class.
	/// </summary>
	/// <remarks>
	///		The default behaviors are implemented in the base class. 
	///		If you need to add to or override these behaviors, you can do it in the current class.
	/// </remarks>
	/// <example>
	/// 	<code source="Examples.cs" region="DataAccessLayer.ContinenteService Get" language="C#" />
	/// 	<code source="Examples.cs" region="DataAccessLayer.ContinenteService Find" language="C#" />
	/// </example>
	/// <seealso cref="ContinenteServiceBase"/>
	[CLSCompliant(true)]
	[DataObject]
	public partial class ContinenteService : ContinenteServiceBase
	{
	}
}
