/*
 * Exposes script registration, lookup and execution as an instance service by passing each call
 * straight to the static ScriptManager, so behavior and any shared state live there.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.Core.Services
{
	public sealed class ScriptsService : Obvobex.Altrix.Core.Services.IScriptsService {

		public void Register(String eventName, String typeName)
		{
			ScriptManager.Register(eventName, typeName);
		}

		/// <summary>
		/// This overload fixes abortOnScript to false, while the two-argument overload calls
		/// ScriptManager's own two-argument Register.
		/// </summary>
		public void Register(String eventName, String typeName, Boolean async)
		{
			ScriptManager.Register(eventName, typeName, async, false);
		}

		public void Register(String eventName, String typeName, Boolean async, Boolean abortOnScript)
		{
			ScriptManager.Register(eventName, typeName, async, abortOnScript);
		}

		public IExecutableScript GetScript(string typeName)
		{
			return ScriptManager.GetScript(typeName);
		}

		public void Execute(String eventName, object value)
		{
			ScriptManager.Execute(eventName, value);
		}

		public void Execute(long idScript, object value)
		{
			ScriptManager.Execute(idScript, value);
		}

	}
}
