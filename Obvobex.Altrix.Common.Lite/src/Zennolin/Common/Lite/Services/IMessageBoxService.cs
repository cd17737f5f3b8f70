/*
 * Declares message boxes that return a DialogResult, built from text with optional caption,
 * buttons and icon, or from an exception with optional text and caption.
 */
using System;
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Lite.Services
{
	public interface IMessageBoxService
	{
		DialogResult Show(string text);
		DialogResult Show(string text, string caption);
		DialogResult Show(string text, string caption, MessageBoxButtons buttons);
        DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);
		DialogResult Show(Exception ex);
		DialogResult Show(Exception ex, string text);
		DialogResult Show(Exception ex, string text, string caption);
		/// <summary>
		/// Takes an options string; optionSelected is passed by ref, so the caller's value goes in
		/// and may come back changed.
		/// </summary>
		DialogResult Show(string text, string caption, string options, ref int optionSelected);
	}
}
