/*
 * Modal prompt that collects one line of text: the caller sets labelText before showing it and,
 * once the dialog closes, reads textResult, filled by Enter in the box or by the OK button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using appSistemas.CustomClass;
using appSistemas.Formularios.Bases;
using Configuracion;
using Datos;
using Microsoft.Extensions.DependencyInjection;

namespace appSistemas.Formularios {
    public class frmEntradaDatos : frmBaseModal
    {
        private IContainer components;
        private mcTextBox mcTextBox1;
        private mcLabel mcLabel1;

        public MDtagtab action { get; set; } //esto es para tratar un valor que llega por parametro tipo enum

        public string textResult { get; set; } = string.Empty;
        public string labelText { get; set; } = string.Empty;

        public frmEntradaDatos() {
            InitializeComponent();
        }

        private void frmEntradaDatos_Load(object sender, EventArgs e) {

            // An empty labelText keeps the caption set in InitializeComponent.
            if (!string.IsNullOrEmpty(labelText)) {
                mcLabel1.Text = labelText;
            }

            // Focus goes to the box so the user can type at once.
            mcTextBox1.Select();
        }

        private void mcTextBox1_KeyPress(object sender, KeyPressEventArgs e) {
            // The key character is compared by its code; Enter arrives as 13, the same value as
            // Keys.Enter.
            switch (Convert.ToInt16(e.KeyChar)) {
                case (int)Keys.Enter: // 13
                    textResult= mcTextBox1.Text;
                    // On a form shown modally, setting DialogResult closes it, so Enter both saves
                    // the text and ends the prompt.
                    DialogResult = DialogResult.OK;
                    break;

            }
        }

        // Aceptar gives the typed text, as Enter does.
        public override void btnOk_Click(object sender, EventArgs e) {
            textResult = mcTextBox1.Text;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            mcTextBox1 = new mcTextBox();
            mcLabel1 = new mcLabel();
            ((ISupportInitialize)mcTextBox1).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(271, 93);
            // 
            // btnOk
            // 
            btnOk.Location = new Point(199, 93);
            // 
            // mcTextBox1
            // 
            mcTextBox1.BackColor = Color.Azure;
            mcTextBox1.BeforeTouchSize = new Size(302, 23);
            mcTextBox1.FocusBorderColor = Color.BlueViolet;
            mcTextBox1.Location = new Point(25, 45);
            mcTextBox1.Name = "mcTextBox1";
            mcTextBox1.Size = new Size(302, 23);
            mcTextBox1.TabIndex = 11;
            mcTextBox1.Tag = "txt";
            mcTextBox1.KeyPress += mcTextBox1_KeyPress;
            // 
            // mcLabel1
            // 
            mcLabel1.AutoSize = true;
            mcLabel1.Location = new Point(25, 13);
            mcLabel1.Name = "mcLabel1";
            mcLabel1.Size = new Size(58, 15);
            mcLabel1.TabIndex = 12;
            mcLabel1.Tag = "lbl";
            mcLabel1.Text = "mcLabel1";
            // 
            // frmEntradaDatos
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(359, 133);
            Controls.Add(mcLabel1);
            Controls.Add(mcTextBox1);
            Name = "frmEntradaDatos";
            Text = "frmEntradaDatos";
            Load += frmEntradaDatos_Load;
            Controls.SetChildIndex(btnOk, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(mcTextBox1, 0);
            Controls.SetChildIndex(mcLabel1, 0);
            ((ISupportInitialize)mcTextBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
