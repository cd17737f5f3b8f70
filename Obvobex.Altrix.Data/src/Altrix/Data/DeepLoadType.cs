using System;

namespace Obvobex.Altrix.Data
{
	/// <summary>
	/// How the childTypes passed to DeepLoad are read.
	/// </summary>
	public enum DeepLoadType
	{
		/// <summary>Load only the given child types.</summary>
		IncludeChildren,
		/// <summary>Load every child type except the given ones.</summary>
		ExcludeChildren
	}

	/// <summary>
	/// How the childTypes passed to DeepSave are read.
	/// </summary>
	public enum DeepSaveType
	{
		/// <summary>Save only the given child types.</summary>
		IncludeChildren,
		/// <summary>Save every child type except the given ones.</summary>
		ExcludeChildren
	}
}
