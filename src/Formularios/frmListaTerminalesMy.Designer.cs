namespace appSistemas.Formularios
{
    partial class frmListaTerminalesMy
    {
        private System.ComponentModel.IContainer components = null;
        private Syncfusion.WinForms.DataGrid.SfDataGrid SfDgListTerms;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnSeleccionarColumnas;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaTerminalesMy));
            this.SfDgListTerms = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnSeleccionarColumnas = new System.Windows.Forms.ToolStripMenuItem();

            ((System.ComponentModel.ISupportInitialize)this.SfDgListTerms).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SfDgListTerms
            // 
            this.SfDgListTerms.AccessibleName = "Table";
            this.SfDgListTerms.AllowDraggingColumns = true;
            this.SfDgListTerms.AllowFiltering = true;
            this.SfDgListTerms.AllowResizingColumns = true;
            this.SfDgListTerms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SfDgListTerms.AutoGenerateColumns = false;
            this.SfDgListTerms.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SfDgListTerms.ContextMenuStrip = this.contextMenuStrip1;
            this.SfDgListTerms.Location = new System.Drawing.Point(3, 59);
            this.SfDgListTerms.Margin = new System.Windows.Forms.Padding(4);
            this.SfDgListTerms.Name = "SfDgListTerms";
            this.SfDgListTerms.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            this.SfDgListTerms.ShowRowHeader = true;
            this.SfDgListTerms.Size = new System.Drawing.Size(1023, 568);
            this.SfDgListTerms.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.SfDgListTerms.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.SfDgListTerms.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.SfDgListTerms.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.SfDgListTerms.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.SfDgListTerms.TabIndex = 1;
            this.SfDgListTerms.Text = "sfDataGrid2";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnSeleccionarColumnas });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(192, 26);

            // 
            // mnSeleccionarColumnas
            // 
            this.mnSeleccionarColumnas.Name = "mnSeleccionarColumnas";
            this.mnSeleccionarColumnas.Size = new System.Drawing.Size(191, 22);
            this.mnSeleccionarColumnas.Text = "Seleccionar Columnas";
            this.mnSeleccionarColumnas.Click += new System.EventHandler(this.mnSeleccionarColumnas_Click);

            // 
            // Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1027, 661);
            this.Controls.Add(this.SfDgListTerms);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6, 9, 6, 9);
            this.Name = "frmListaTerminalesMy";
            this.Text = "Lista  terminales   (pymes_terminales)";
            this.Load += new System.EventHandler(this.frmListaTerminalesMy_Load);
            this.Controls.SetChildIndex(this.SfDgListTerms, 0);
            ((System.ComponentModel.ISupportInitialize)this.SfDgListTerms).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
