namespace EDS
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbl_litrazas = new System.Windows.Forms.Label();
			this.tb_litrazas = new System.Windows.Forms.TextBox();
			this.lb_preparatai = new System.Windows.Forms.ListBox();
			this.lb_kiekiai = new System.Windows.Forms.ListBox();
			this.btn_prideti = new System.Windows.Forms.Button();
			this.btn_redaguoti = new System.Windows.Forms.Button();
			this.btn_pasalinti = new System.Windows.Forms.Button();
			this.cb_preparatas = new System.Windows.Forms.ComboBox();
			this.cb_elementas = new System.Windows.Forms.ComboBox();
			this.tb_ppm = new System.Windows.Forms.TextBox();
			this.lbl_ppm = new System.Windows.Forms.Label();
			this.btn_skaiciuoti = new System.Windows.Forms.Button();
			this.btn_issaugoti = new System.Windows.Forms.Button();
			this.btn_atidaryti = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbl_litrazas
			// 
			this.lbl_litrazas.AutoSize = true;
			this.lbl_litrazas.Location = new System.Drawing.Point(12, 15);
			this.lbl_litrazas.Name = "lbl_litrazas";
			this.lbl_litrazas.Size = new System.Drawing.Size(106, 13);
			this.lbl_litrazas.TabIndex = 0;
			this.lbl_litrazas.Text = "Akvariumo tūris, l";
			// 
			// tb_litrazas
			// 
			this.tb_litrazas.Location = new System.Drawing.Point(124, 12);
			this.tb_litrazas.MaxLength = 5;
			this.tb_litrazas.Name = "tb_litrazas";
			this.tb_litrazas.Size = new System.Drawing.Size(58, 20);
			this.tb_litrazas.TabIndex = 1;
			this.tb_litrazas.TextChanged += new System.EventHandler(this.tb_litrazas_TextChanged);
			// 
			// lb_preparatai
			// 
			this.lb_preparatai.FormattingEnabled = true;
			this.lb_preparatai.Location = new System.Drawing.Point(12, 40);
			this.lb_preparatai.Name = "lb_preparatai";
			this.lb_preparatai.Size = new System.Drawing.Size(300, 160);
			this.lb_preparatai.TabIndex = 2;
			// 
			// lb_kiekiai
			// 
			this.lb_kiekiai.FormattingEnabled = true;
			this.lb_kiekiai.Location = new System.Drawing.Point(324, 40);
			this.lb_kiekiai.Name = "lb_kiekiai";
			this.lb_kiekiai.Size = new System.Drawing.Size(160, 160);
			this.lb_kiekiai.TabIndex = 3;
			// 
			// btn_prideti
			// 
			this.btn_prideti.Location = new System.Drawing.Point(12, 206);
			this.btn_prideti.Name = "btn_prideti";
			this.btn_prideti.Size = new System.Drawing.Size(75, 23);
			this.btn_prideti.TabIndex = 4;
			this.btn_prideti.Text = "Pridėti";
			this.btn_prideti.UseVisualStyleBackColor = true;
			this.btn_prideti.Click += new System.EventHandler(this.btn_prideti_Click);
			// 
			// btn_redaguoti
			// 
			this.btn_redaguoti.Location = new System.Drawing.Point(93, 206);
			this.btn_redaguoti.Name = "btn_redaguoti";
			this.btn_redaguoti.Size = new System.Drawing.Size(75, 23);
			this.btn_redaguoti.TabIndex = 5;
			this.btn_redaguoti.Text = "Redaguoti";
			this.btn_redaguoti.UseVisualStyleBackColor = true;
			this.btn_redaguoti.Click += new System.EventHandler(this.btn_redaguoti_Click);
			// 
			// btn_pasalinti
			// 
			this.btn_pasalinti.Location = new System.Drawing.Point(174, 206);
			this.btn_pasalinti.Name = "btn_pasalinti";
			this.btn_pasalinti.Size = new System.Drawing.Size(75, 23);
			this.btn_pasalinti.TabIndex = 6;
			this.btn_pasalinti.Text = "Pašalinti";
			this.btn_pasalinti.UseVisualStyleBackColor = true;
			this.btn_pasalinti.Click += new System.EventHandler(this.btn_pasalinti_Click);
			// 
			// cb_preparatas
			// 
			this.cb_preparatas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_preparatas.FormattingEnabled = true;
			this.cb_preparatas.Location = new System.Drawing.Point(12, 246);
			this.cb_preparatas.Name = "cb_preparatas";
			this.cb_preparatas.Size = new System.Drawing.Size(170, 21);
			this.cb_preparatas.TabIndex = 7;
			this.cb_preparatas.SelectedIndexChanged += new System.EventHandler(this.cb_preparatas_SelectedIndexChanged);
			// 
			// cb_elementas
			// 
			this.cb_elementas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_elementas.FormattingEnabled = true;
			this.cb_elementas.Location = new System.Drawing.Point(188, 246);
			this.cb_elementas.Name = "cb_elementas";
			this.cb_elementas.Size = new System.Drawing.Size(60, 21);
			this.cb_elementas.TabIndex = 8;
			// 
			// tb_ppm
			// 
			this.tb_ppm.Location = new System.Drawing.Point(254, 246);
			this.tb_ppm.MaxLength = 5;
			this.tb_ppm.Name = "tb_ppm";
			this.tb_ppm.Size = new System.Drawing.Size(58, 20);
			this.tb_ppm.TabIndex = 9;
			// 
			// lbl_ppm
			// 
			this.lbl_ppm.AutoSize = true;
			this.lbl_ppm.Location = new System.Drawing.Point(318, 249);
			this.lbl_ppm.Name = "lbl_ppm";
			this.lbl_ppm.Size = new System.Drawing.Size(27, 13);
			this.lbl_ppm.TabIndex = 10;
			this.lbl_ppm.Text = "ppm";
			// 
			// btn_skaiciuoti
			// 
			this.btn_skaiciuoti.Location = new System.Drawing.Point(409, 244);
			this.btn_skaiciuoti.Name = "btn_skaiciuoti";
			this.btn_skaiciuoti.Size = new System.Drawing.Size(75, 23);
			this.btn_skaiciuoti.TabIndex = 11;
			this.btn_skaiciuoti.Text = "Skaičiuoti";
			this.btn_skaiciuoti.UseVisualStyleBackColor = true;
			this.btn_skaiciuoti.Click += new System.EventHandler(this.btn_skaiciuoti_Click);
			// 
			// btn_issaugoti
			// 
			this.btn_issaugoti.Location = new System.Drawing.Point(328, 283);
			this.btn_issaugoti.Name = "btn_issaugoti";
			this.btn_issaugoti.Size = new System.Drawing.Size(75, 23);
			this.btn_issaugoti.TabIndex = 12;
			this.btn_issaugoti.Text = "Išsaugoti";
			this.btn_issaugoti.UseVisualStyleBackColor = true;
			this.btn_issaugoti.Click += new System.EventHandler(this.btn_issaugoti_Click);
			// 
			// btn_atidaryti
			// 
			this.btn_atidaryti.Location = new System.Drawing.Point(409, 283);
			this.btn_atidaryti.Name = "btn_atidaryti";
			this.btn_atidaryti.Size = new System.Drawing.Size(75, 23);
			this.btn_atidaryti.TabIndex = 13;
			this.btn_atidaryti.Text = "Atidaryti";
			this.btn_atidaryti.UseVisualStyleBackColor = true;
			this.btn_atidaryti.Click += new System.EventHandler(this.btn_atidaryti_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(496, 318);
			this.Controls.Add(this.btn_atidaryti);
			this.Controls.Add(this.btn_issaugoti);
			this.Controls.Add(this.btn_skaiciuoti);
			this.Controls.Add(this.lbl_ppm);
			this.Controls.Add(this.tb_ppm);
			this.Controls.Add(this.cb_elementas);
			this.Controls.Add(this.cb_preparatas);
			this.Controls.Add(this.btn_pasalinti);
			this.Controls.Add(this.btn_redaguoti);
			this.Controls.Add(this.btn_prideti);
			this.Controls.Add(this.lb_kiekiai);
			this.Controls.Add(this.lb_preparatai);
			this.Controls.Add(this.tb_litrazas);
			this.Controls.Add(this.lbl_litrazas);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EDS";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label lbl_litrazas;
		private System.Windows.Forms.TextBox tb_litrazas;
		private System.Windows.Forms.ListBox lb_preparatai;
		private System.Windows.Forms.ListBox lb_kiekiai;
		private System.Windows.Forms.Button btn_prideti;
		private System.Windows.Forms.Button btn_redaguoti;
		private System.Windows.Forms.Button btn_pasalinti;
		private System.Windows.Forms.ComboBox cb_preparatas;
		private System.Windows.Forms.ComboBox cb_elementas;
		private System.Windows.Forms.TextBox tb_ppm;
		private System.Windows.Forms.Label lbl_ppm;
		private System.Windows.Forms.Button btn_skaiciuoti;
		private System.Windows.Forms.Button btn_issaugoti;
		private System.Windows.Forms.Button btn_atidaryti;
	}
}
