using System.Windows.Forms.Design;

namespace Obvobex.Altrix.Common.Controls.Wizard
{
	/// <summary>
	/// Diseñador de <see cref="Wizard"/>: admite páginas como controles hijos.
	/// </summary>
	public class WizardDesigner : ParentControlDesigner
	{
	}

	/// <summary>
	/// Diseñador de <see cref="WizardPage"/>: admite controles hijos en la página.
	/// </summary>
	public class WizardPageDesigner : ParentControlDesigner
	{
	}
}
