using appSistemas.CustomClass;
using appSistemas.Formularios.Bases;

namespace appSistemas.Formularios
{
    partial class frmSelUsuario : frmBaseModal
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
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
            sfDgLista = new mcDataGrid();
            ((System.ComponentModel.ISupportInitialize)sfDgLista).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(607, 437);
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(523, 437);
            // 
            // sfDgLista
            // 
            sfDgLista.AccessibleName = "Table";
            sfDgLista.AllowDraggingColumns = true;
            sfDgLista.AllowEditing = false;
            sfDgLista.AllowFiltering = true;
            sfDgLista.AllowResizingColumns = true;
            sfDgLista.AutoGenerateColumns = false;
            sfDgLista.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            sfDgLista.Location = new System.Drawing.Point(1, 2);
            sfDgLista.Name = "sfDgLista";
            sfDgLista.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            sfDgLista.ShowGroupDropArea = true;
            sfDgLista.ShowRowHeader = true;
            sfDgLista.Size = new System.Drawing.Size(671, 411);
            sfDgLista.Style.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            sfDgLista.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgLista.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgLista.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgLista.Style.HeaderStyle.BackColor = System.Drawing.Color.SkyBlue;
            sfDgLista.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(29, 29, 29);
            sfDgLista.Style.HeaderStyle.Font.Bold = true;
            sfDgLista.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgLista.TabIndex = 11;
            sfDgLista.Tag = "dgv";
            sfDgLista.Text = "mcDataGrid1";
            sfDgLista.CellDoubleClick += sfDgLista_CellDoubleClick;
            // 
            // frmSelUsuario
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(675, 477);
            Controls.Add(sfDgLista);
            Name = "frmSelUsuario";
            Text = "frmSelUsuario";
            Load += frmSelUsuario_Load;
            Controls.SetChildIndex(btnOk, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(sfDgLista, 0);
            ((System.ComponentModel.ISupportInitialize)sfDgLista).EndInit();
            ResumeLayout(false);
        }

        private mcDataGrid sfDgLista;
    }
}
