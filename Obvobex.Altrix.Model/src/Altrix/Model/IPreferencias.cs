/*
 * Holds per-user interface preferences keyed by the string IdUsuario: two int settings for theme
 * and navigation panel, and eleven bool switches for shell, navigation, grid, tab, field and
 * toolbar display.
 */
namespace Obvobex.Altrix.Model
{
	#region IPreferencias
	public interface IPreferencias
	{
		string IdUsuario { get; set; }

		string OriginalIdUsuario { get; set; }

		int TemaVisual { get; set; }

		int PanelNavegacion { get; set; }

		bool MDIShell { get; set; }

		bool PanelNavegacionSingleClick { get; set; }

		bool ShowGridGroupBox { get; set; }

		bool ShowGridFixedColumns { get; set; }

		bool AllowGridCustomStyles { get; set; }

		bool ShowGridColumnChooser { get; set; }

		bool AllowTabCustomStyles { get; set; }

		bool ShowTextFieldDecorations { get; set; }

		bool ShowIncidentToolBar { get; set; }

		bool ShowPropertiesToolbar { get; set; }

		bool ShowGridFilterRow { get; set; }

		object Clone();
	}
	#endregion
}
