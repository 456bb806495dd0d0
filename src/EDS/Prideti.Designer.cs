namespace EDS
{
	partial class Prideti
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
			this.cb_Trasos = new System.Windows.Forms.ComboBox();
			this.tb_ml = new System.Windows.Forms.TextBox();
			this.lbl_ml = new System.Windows.Forms.Label();
			this.cb_kartai = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btn_prideti = new System.Windows.Forms.Button();
			this.btn_atsaukti = new System.Windows.Forms.Button();
			this.tb_as = new System.Windows.Forms.TextBox();
			this.tb_vs = new System.Windows.Forms.TextBox();
			this.lbl_as = new System.Windows.Forms.Label();
			this.lbl_vs = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cb_Trasos
			// 
			this.cb_Trasos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_Trasos.DropDownWidth = 218;
			this.cb_Trasos.FormattingEnabled = true;
			this.cb_Trasos.Location = new System.Drawing.Point(12, 12);
			this.cb_Trasos.MaxDropDownItems = 10;
			this.cb_Trasos.Name = "cb_Trasos";
			this.cb_Trasos.Size = new System.Drawing.Size(121, 21);
			this.cb_Trasos.TabIndex = 0;
			this.cb_Trasos.TabStop = false;
			this.cb_Trasos.SelectedIndexChanged += new System.EventHandler(this.cb_Trasos_SelectedIndexChanged);
			// 
			// tb_ml
			// 
			this.tb_ml.Location = new System.Drawing.Point(140, 12);
			this.tb_ml.MaxLength = 5;
			this.tb_ml.Name = "tb_ml";
			this.tb_ml.Size = new System.Drawing.Size(58, 20);
			this.tb_ml.TabIndex = 2;
			// 
			// lbl_ml
			// 
			this.lbl_ml.AutoSize = true;
			this.lbl_ml.Location = new System.Drawing.Point(204, 15);
			this.lbl_ml.Name = "lbl_ml";
			this.lbl_ml.Size = new System.Drawing.Size(17, 13);
			this.lbl_ml.TabIndex = 3;
			this.lbl_ml.Text = "ml";
			// 
			// cb_kartai
			// 
			this.cb_kartai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_kartai.FormattingEnabled = true;
			this.cb_kartai.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
			this.cb_kartai.Location = new System.Drawing.Point(229, 12);
			this.cb_kartai.Name = "cb_kartai";
			this.cb_kartai.Size = new System.Drawing.Size(47, 21);
			this.cb_kartai.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(282, 15);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(106, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "kartus(-ą) per savaitę";
			// 
			// btn_prideti
			// 
			this.btn_prideti.Location = new System.Drawing.Point(278, 62);
			this.btn_prideti.Name = "btn_prideti";
			this.btn_prideti.Size = new System.Drawing.Size(53, 23);
			this.btn_prideti.TabIndex = 6;
			this.btn_prideti.Text = "Pridėti";
			this.btn_prideti.UseVisualStyleBackColor = true;
			this.btn_prideti.Click += new System.EventHandler(this.btn_prideti_Click);
			// 
			// btn_atsaukti
			// 
			this.btn_atsaukti.Location = new System.Drawing.Point(335, 62);
			this.btn_atsaukti.Name = "btn_atsaukti";
			this.btn_atsaukti.Size = new System.Drawing.Size(53, 23);
			this.btn_atsaukti.TabIndex = 7;
			this.btn_atsaukti.Text = "Atšaukti";
			this.btn_atsaukti.UseVisualStyleBackColor = true;
			this.btn_atsaukti.Click += new System.EventHandler(this.btn_atsaukti_Click);
			// 
			// tb_as
			// 
			this.tb_as.Location = new System.Drawing.Point(140, 38);
			this.tb_as.MaxLength = 5;
			this.tb_as.Name = "tb_as";
			this.tb_as.Size = new System.Drawing.Size(58, 20);
			this.tb_as.TabIndex = 8;
			this.tb_as.Visible = false;
			// 
			// tb_vs
			// 
			this.tb_vs.Location = new System.Drawing.Point(140, 64);
			this.tb_vs.MaxLength = 5;
			this.tb_vs.Name = "tb_vs";
			this.tb_vs.Size = new System.Drawing.Size(58, 20);
			this.tb_vs.TabIndex = 9;
			this.tb_vs.Visible = false;
			// 
			// lbl_as
			// 
			this.lbl_as.AutoSize = true;
			this.lbl_as.Location = new System.Drawing.Point(204, 41);
			this.lbl_as.Name = "lbl_as";
			this.lbl_as.Size = new System.Drawing.Size(27, 13);
			this.lbl_as.TabIndex = 10;
			this.lbl_as.Text = "a. š.";
			this.lbl_as.Visible = false;
			// 
			// lbl_vs
			// 
			this.lbl_vs.AutoSize = true;
			this.lbl_vs.Location = new System.Drawing.Point(204, 67);
			this.lbl_vs.Name = "lbl_vs";
			this.lbl_vs.Size = new System.Drawing.Size(27, 13);
			this.lbl_vs.TabIndex = 11;
			this.lbl_vs.Text = "v. š.";
			this.lbl_vs.Visible = false;
			// 
			// Prideti
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(402, 95);
			this.Controls.Add(this.lbl_vs);
			this.Controls.Add(this.lbl_as);
			this.Controls.Add(this.tb_vs);
			this.Controls.Add(this.tb_as);
			this.Controls.Add(this.btn_atsaukti);
			this.Controls.Add(this.btn_prideti);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cb_kartai);
			this.Controls.Add(this.lbl_ml);
			this.Controls.Add(this.tb_ml);
			this.Controls.Add(this.cb_Trasos);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Prideti";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Pridėti trąšas";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.ComboBox cb_Trasos;
		private System.Windows.Forms.TextBox tb_ml;
		private System.Windows.Forms.Label lbl_ml;
		private System.Windows.Forms.ComboBox cb_kartai;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btn_prideti;
		private System.Windows.Forms.Button btn_atsaukti;
		private System.Windows.Forms.TextBox tb_as;
		private System.Windows.Forms.TextBox tb_vs;
		private System.Windows.Forms.Label lbl_as;
		private System.Windows.Forms.Label lbl_vs;
	}
}
