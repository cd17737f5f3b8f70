using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents the DataRepository.GPTipoParrillaService class that is used
	/// to provide insert, update, delete, select, and search 
	/// functionality for the <see cref="GPTipoParrilla"/> object.
	/// </summary>
	[CLSCompliant(true)]
	public class GPTipoParrillaService : GPTipoParrillaServiceBase
	{
	}
}
