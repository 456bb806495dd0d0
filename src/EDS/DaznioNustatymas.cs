/*
 * Dialog that asks how many times per week fertilizer is dosed, offering only 1 to 7 in a fixed
 * drop-down list; after OK closes it, Daznis holds the chosen number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EDS
{
    public class DaznioNustatymas : Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kiek kartų per savaitę pilsite trąšas?";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.comboBox1.Location = new System.Drawing.Point(29, 39);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(69, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(117, 38);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(53, 23);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // DaznioNustatymas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(208, 79);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DaznioNustatymas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dažnis";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private int _daznis;
        private Label label1;
        private ComboBox comboBox1;
        private Button btn_ok;

        public DaznioNustatymas()
        {
            InitializeComponent();
            // Daznis stays 0 unless OK is pressed; preselecting the first item means SelectedItem
            // is never null when OK is clicked.
            _daznis = 0;
            comboBox1.SelectedItem = comboBox1.Items[0];
        }

        public int Daznis
        {
            get { return _daznis; }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            _daznis = int.Parse(comboBox1.SelectedItem.ToString());
            Close();
        }
    }
}
