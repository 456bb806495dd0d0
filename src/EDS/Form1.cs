/*
 * Implements the main window that builds a weekly fertiliser plan. It holds two Preparatai:
 * _preparatai is the user's plan, and _katalogas holds one catalogue entry per name shown in
 * cb_preparatas. Every add, edit, remove or open ends in Atnaujinti, which refills the plan list
 * and recomputes the weekly per-element totals. Skaičiuoti turns a target ppm into an amount, asks
 * for the frequency, and appends the result to the plan. Save writes the plan together with the
 * tank volume; a failed open leaves the current plan in place.
 */
namespace EDS
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

	internal partial class Form1: Form
	{
		/// <summary>
		/// Not readonly because Atidaryti swaps in a freshly deserialised plan.
		/// </summary>
		private Preparatai _preparatai;
		private readonly Preparatai _katalogas;

		public Form1()
		{
			InitializeComponent();

			this.Text = "EDS, trąšų katalogo versija " + XmlParser.GetVersion();
			_preparatai = new Preparatai();

			// Catalogue-only entries, in the same order as the names in cb_preparatas.
			string[] pavadinimai = Preparatai.GautiVisusPreparatus();
			_katalogas = new Preparatai();
			foreach (string pavadinimas in pavadinimai)
			{
				_katalogas.Add(pavadinimas);
			}
			// Adding the same array keeps combo indices equal to _katalogas indices, which the
			// element list and btn_skaiciuoti_Click both index by.
			cb_preparatas.Items.AddRange(pavadinimai);
		}

		private bool GautiLitraza(out int litrazas)
		{
			// Empty, non-numeric, zero and negative volumes all fail, so callers can divide by the
			// volume only after a true result.
			return int.TryParse(tb_litrazas.Text, out litrazas) && litrazas > 0;
		}

		private void Atnaujinti()
		{
			lb_preparatai.Items.Clear();
			string[] aprasymai = _preparatai.GautiAprasymus();
			if (aprasymai != null) lb_preparatai.Items.AddRange(aprasymai);
			// Runs after every list change so the totals never describe an older plan.
			SkaiciuotiSavaitinius();
		}

		private void SkaiciuotiSavaitinius()
		{
			lb_kiekiai.Items.Clear();
			int litrazas;
			// Returning after the Clear leaves the totals empty while the volume is invalid; for
			// example, typing "0" blanks them.
			if (!GautiLitraza(out litrazas)) return;

			// Sorted by element name, so the same element from several preparations merges into
			// one line in alphabetical order.
			var kiekiai = new SortedDictionary<string, float>();
			foreach (Preparatas preparatas in _preparatai)
			{
				foreach (Elementas elementas in preparatas.Elementai)
				{
					float kiekis;
					// A missing key leaves kiekis at 0, so the first contribution starts the sum
					// from zero.
					kiekiai.TryGetValue(elementas.Pavadinimas, out kiekis);
					kiekiai[elementas.Pavadinimas] = kiekis + Calculator.GautiSavaitiniKieki(elementas.Ppm, preparatas.Kiekis, preparatas.Daznis, litrazas);
				}
			}
			foreach (var kiekis in kiekiai)
			{
				lb_kiekiai.Items.Add(kiekis.Key + ": " + kiekis.Value.ToString("0.##") + " ppm");
			}
		}

		private void tb_litrazas_TextChanged(object sender, EventArgs e)
		{
			SkaiciuotiSavaitinius();
		}

		private void btn_prideti_Click(object sender, EventArgs e)
		{
			using (var prideti = new Prideti(_preparatai))
			{
				prideti.ShowDialog(this);
			}
			Atnaujinti();
		}

		private void btn_redaguoti_Click(object sender, EventArgs e)
		{
			if (lb_preparatai.SelectedIndex < 0) return;
			// Relies on the list rows standing in the same order as the plan's indexes; the dialog
			// edits that entry in place.
			using (var prideti = new Prideti(_preparatai[lb_preparatai.SelectedIndex]))
			{
				prideti.ShowDialog(this);
			}
			Atnaujinti();
		}

		private void btn_pasalinti_Click(object sender, EventArgs e)
		{
			if (lb_preparatai.SelectedIndex < 0) return;
			// Removes by the displayed description text rather than by index.
			_preparatai.Remove(lb_preparatai.SelectedItem.ToString());
			Atnaujinti();
		}

		private void cb_preparatas_SelectedIndexChanged(object sender, EventArgs e)
		{
			cb_elementas.Items.Clear();
			cb_elementas.Items.AddRange(_katalogas[cb_preparatas.SelectedIndex].Elementai);
		}

		private void btn_skaiciuoti_Click(object sender, EventArgs e)
		{
			float ppm;
			int litrazas;
			if (cb_preparatas.SelectedIndex < 0 || cb_elementas.SelectedItem == null
				|| !float.TryParse(tb_ppm.Text, out ppm) || !GautiLitraza(out litrazas))
			{
				MessageBox.Show("Pasirinkite trąšas ir elementą, įveskite norimą ppm ir akvariumo tūrį");
				return;
			}

			Preparatas preparatas = _katalogas[cb_preparatas.SelectedIndex];
			// The catalogue entry supplies the element content. For example, in the tests a 2 ppm
			// Fe target in 50 l of a preparation with 100 ppm Fe gives 1, and an element the
			// preparation lacks gives 0.
			float kiekis = Calculator.SkaiciuotiKieki(preparatas, new Elementas(cb_elementas.SelectedItem.ToString(), ppm), litrazas);
			int daznis;
			using (var daznioNustatymas = new DaznioNustatymas())
			{
				daznioNustatymas.ShowDialog(this);
				daznis = daznioNustatymas.Daznis;
			}
			// A frequency of 0 means the dialog closed without a choice, so nothing is added.
			if (daznis == 0) return;
			_preparatai.Add(preparatas.Pavadinimas, kiekis, daznis);
			Atnaujinti();
		}

		private void btn_issaugoti_Click(object sender, EventArgs e)
		{
			using (var dialogas = new SaveFileDialog())
			{
				if (dialogas.ShowDialog(this) == DialogResult.OK) Issaugoti(dialogas.FileName);
			}
		}

		/// <summary>
		/// Tests call this directly, without a file dialog. Because the volume is saved with the
		/// plan, nothing is written while the volume is invalid.
		/// </summary>
		internal void Issaugoti(string failas)
		{
			int litrazas;
			if (!GautiLitraza(out litrazas))
			{
				MessageBox.Show("Įveskite akvariumo tūrį litrais");
				return;
			}
			Serializacija.Serializuoti(failas, _preparatai, litrazas);
		}

		private void btn_atidaryti_Click(object sender, EventArgs e)
		{
			using (var dialogas = new OpenFileDialog())
			{
				if (dialogas.ShowDialog(this) == DialogResult.OK) Atidaryti(dialogas.FileName);
			}
		}

		internal void Atidaryti(string failas)
		{
			int litrazas;
			try
			{
				// The plan is replaced only after success, so a failed load keeps the old plan and
				// volume.
				_preparatai = Serializacija.Deserializuoti(failas, out litrazas);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return;
			}
			// Setting Text raises TextChanged, which recomputes totals before Atnaujinti refreshes
			// everything again.
			tb_litrazas.Text = litrazas.ToString();
			Atnaujinti();
		}
	}
}
