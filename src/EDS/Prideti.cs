/*
 * Dialog that either adds a fertiliser with an amount and weekly frequency to a Preparatai
 * collection or edits an existing Preparatas; the constructor used picks the mode. Validation
 * parses the amount into _kiekis, then the add button stores it and closes.
 */
namespace EDS
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

	internal partial class Prideti: Form
	{
		private float _kiekis;

		private Preparatai _preparatai;
		private bool _redaguoti;
		private Preparatas _preparatas;

		public Prideti(Preparatai preparatai)
		{
			InitializeComponent();

			this._preparatai = preparatai;

			cb_Trasos.Items.AddRange(Preparatai.GautiVisusPreparatus());
		}

		public Prideti(Preparatas preparatas)
		{
			InitializeComponent();

			this.Text = "Redaguoti";

			cb_Trasos.Items.Add(preparatas.Pavadinimas);
			this._preparatas = preparatas;

			// Selecting the item fires SelectedIndexChanged, so the unit label is set for the
			// loaded preparation.
			cb_Trasos.SelectedItem = preparatas.Pavadinimas;
			cb_kartai.SelectedItem = preparatas.Daznis.ToString();
			_kiekis = preparatas.Kiekis;

			tb_ml.Text = _kiekis.ToString();

			this._redaguoti = true;
		}

		private bool Validation()
		{
			if (cb_Trasos.SelectedItem != null && cb_kartai.SelectedItem != null)
			{
				// The ml box wins; otherwise the a. š. value is multiplied by 6 and the v. š.
				// value by 18, so "2" in tb_as gives 12.
				if (float.TryParse(tb_ml.Text, out _kiekis))
					return true;
				else if (float.TryParse(tb_as.Text, out _kiekis))
				{
					_kiekis *= 6f;
					return true;
				}
				else if (float.TryParse(tb_vs.Text, out _kiekis))
				{
					_kiekis *= 18f;
					return true;
				}
			}
			return false;
		}

		private void btn_prideti_Click(object sender, EventArgs e)
		{
			if (Validation())
			{
				// Edit mode changes the passed object in place; its name cannot change, since only
				// that name is listed.
				if (this._redaguoti)
				{
					this._preparatas.Daznis = int.Parse(cb_kartai.SelectedItem.ToString());
					this._preparatas.Kiekis = _kiekis;
				}
				else
				{
					_preparatai.Add(cb_Trasos.SelectedItem.ToString(), _kiekis, int.Parse(cb_kartai.SelectedItem.ToString()));
				}
				Close();
			}
			else
			{
				MessageBox.Show("Pasirinkite trąšas, įveskite kiekį ir nustatykite tręšimo dažnumą");
			}
		}

		private void btn_atsaukti_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void cb_Trasos_SelectedIndexChanged(object sender, EventArgs e)
		{
			string busena = XmlParser.GautiPreparatoBusena(cb_Trasos.SelectedItem.ToString());

			// Busena "M" shows grams; any other value shows ml.
			if (busena == "M")
				lbl_ml.Text = "g";
			else
				lbl_ml.Text = "ml";
		}
	}
}
