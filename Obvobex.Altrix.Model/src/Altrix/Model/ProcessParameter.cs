using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The value of a production parameter held by ParametroOperacion, ParametroArticulo and the
	/// like: the text stored in the table (ValorParametro) and the typed value built from it
	/// (ValorTipado). ValorCalculado says the typed value has been built from the text;
	/// ValueChanged says the typed value was set since and the text has to be written back.
	/// </summary>
	[Serializable]
	public class ProcessParameter : IProcessParameter
	{
		private int idParametroProduccion;
		private string valorParametro;
		private object valorTipado;
		private bool valorCalculado;
		private bool valueChanged;

		public int IdParametroProduccion
		{
			get { return idParametroProduccion; }
			set { idParametroProduccion = value; }
		}

		/// <summary>
		/// The text of the value; a new text has to be converted again.
		/// </summary>
		public string ValorParametro
		{
			get { return valorParametro; }
			set
			{
				if (valorParametro == value)
					return;
				valorParametro = value;
				valorCalculado = false;
			}
		}

		/// <summary>
		/// The typed value; setting it leaves the text to be written back.
		/// </summary>
		public object ValorTipado
		{
			get { return valorTipado; }
			set
			{
				valorTipado = value;
				valueChanged = true;
			}
		}

		public bool ValorCalculado
		{
			get { return valorCalculado; }
			set { valorCalculado = value; }
		}

		public bool ValueChanged
		{
			get { return valueChanged; }
			set { valueChanged = value; }
		}

		/// <summary>
		/// Stores the typed value converted from the text: it is now built and matches the text.
		/// </summary>
		public void SetValorTipado(object data)
		{
			valorTipado = data;
			valorCalculado = true;
			valueChanged = false;
		}
	}
}
