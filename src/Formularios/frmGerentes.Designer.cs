namespace appSistemas.Formularios
{
    partial class frmGerentes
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            splitContainer1 = new SplitContainer();
            mcLabel1 = new CustomClass.mcLabel();
            cboGerentes = new CustomClass.mcComboBox();
            splitContainer2 = new SplitContainer();
            btnAddSelected = new CustomClass.mcButton();
            btnRemoveSelected = new CustomClass.mcButton();
            splitContainer3 = new SplitContainer();
            mcLabel2 = new CustomClass.mcLabel();
            lvJefesV = new CustomClass.mcListView();
            lvJefesVS = new CustomClass.mcListView();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboGerentes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer3).BeginInit();
            splitContainer3.Panel1.SuspendLayout();
            splitContainer3.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(splitContainer1, 2, 0);
            tableLayoutPanel1.Controls.Add(splitContainer2, 1, 2);
            tableLayoutPanel1.Controls.Add(splitContainer3, 0, 0);
            tableLayoutPanel1.Controls.Add(lvJefesV, 0, 2);
            tableLayoutPanel1.Controls.Add(lvJefesVS, 2, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 37);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(992, 431);
            tableLayoutPanel1.TabIndex = 2;
            tableLayoutPanel1.Paint += tableLayoutPanel1_Paint;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(549, 3);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(mcLabel1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(cboGerentes);
            splitContainer1.Size = new Size(440, 54);
            splitContainer1.SplitterDistance = 137;
            splitContainer1.TabIndex = 0;
            // 
            // mcLabel1
            // 
            mcLabel1.AutoSize = true;
            mcLabel1.Location = new Point(14, 12);
            mcLabel1.Name = "mcLabel1";
            mcLabel1.Size = new Size(48, 15);
            mcLabel1.TabIndex = 0;
            mcLabel1.Tag = "lbl";
            mcLabel1.Text = "Gerente";
            // 
            // cboGerentes
            // 
            cboGerentes.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.Center;
            cboGerentes.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
            cboGerentes.Location = new Point(14, 12);
            cboGerentes.Name = "cboGerentes";
            cboGerentes.Size = new Size(262, 26);
            cboGerentes.Style.TokenStyle.CloseButtonBackColor = Color.FromArgb(255, 255, 255);
            cboGerentes.TabIndex = 0;
            cboGerentes.Tag = "cbo";
            cboGerentes.SelectedIndexChanged += cboGerentes_SelectedIndexChanged;
            // 
            // splitContainer2
            // 
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.Location = new Point(449, 68);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.Controls.Add(btnAddSelected);
            // 
            // splitContainer2.Panel2
            // 
            splitContainer2.Panel2.Controls.Add(btnRemoveSelected);
            splitContainer2.Size = new Size(94, 360);
            splitContainer2.SplitterDistance = 146;
            splitContainer2.TabIndex = 1;
            // 
            // btnAddSelected
            // 
            btnAddSelected.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnAddSelected.ImageSize = new Size(48, 48);
            btnAddSelected.Location = new Point(9, 59);
            btnAddSelected.Name = "btnAddSelected";
            btnAddSelected.Size = new Size(76, 75);
            btnAddSelected.Style.Image = Properties.Resources.arrow_right_512;
            btnAddSelected.TabIndex = 0;
            btnAddSelected.Tag = "btn";
            btnAddSelected.UseVisualStyleBackColor = true;
            btnAddSelected.Click += btnAddSelected_Click;
            // 
            // btnRemoveSelected
            // 
            btnRemoveSelected.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnRemoveSelected.ImageSize = new Size(48, 48);
            btnRemoveSelected.Location = new Point(9, 11);
            btnRemoveSelected.Name = "btnRemoveSelected";
            btnRemoveSelected.Size = new Size(76, 75);
            btnRemoveSelected.Style.Image = Properties.Resources.arrow_left_256;
            btnRemoveSelected.TabIndex = 0;
            btnRemoveSelected.Tag = "btn";
            btnRemoveSelected.UseVisualStyleBackColor = true;
            btnRemoveSelected.Click += btnRemoveSelected_Click;
            // 
            // splitContainer3
            // 
            splitContainer3.Dock = DockStyle.Fill;
            splitContainer3.Location = new Point(3, 3);
            splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            splitContainer3.Panel1.Controls.Add(mcLabel2);
            splitContainer3.Size = new Size(440, 54);
            splitContainer3.SplitterDistance = 146;
            splitContainer3.TabIndex = 2;
            // 
            // mcLabel2
            // 
            mcLabel2.AutoSize = true;
            mcLabel2.Location = new Point(19, 12);
            mcLabel2.Name = "mcLabel2";
            mcLabel2.Size = new Size(80, 15);
            mcLabel2.TabIndex = 0;
            mcLabel2.Tag = "lbl";
            mcLabel2.Text = "Jefes de Venta";
            // 
            // lvJefesV
            // 
            lvJefesV.CheckBoxes = true;
            lvJefesV.Dock = DockStyle.Fill;
            lvJefesV.Location = new Point(3, 68);
            lvJefesV.Name = "lvJefesV";
            lvJefesV.Size = new Size(440, 360);
            lvJefesV.TabIndex = 3;
            lvJefesV.Tag = "lvw";
            toolTip.SetToolTip(lvJefesV, "Lista de Jefes de venta ");
            lvJefesV.UseCompatibleStateImageBehavior = false;
            lvJefesV.View = View.List;
            // 
            // lvJefesVS
            // 
            lvJefesVS.CheckBoxes = true;
            lvJefesVS.Dock = DockStyle.Fill;
            lvJefesVS.Location = new Point(549, 68);
            lvJefesVS.Name = "lvJefesVS";
            lvJefesVS.Size = new Size(440, 360);
            lvJefesVS.TabIndex = 4;
            lvJefesVS.Tag = "lvw";
            toolTip.SetToolTip(lvJefesVS, "Lista de JV Seleccionados parta el gerente actual");
            lvJefesVS.UseCompatibleStateImageBehavior = false;
            lvJefesVS.View = View.List;
            // 
            // frmGerentes
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(992, 490);
            Controls.Add(tableLayoutPanel1);
            Name = "frmGerentes";
            Text = "frmGerentes";
            Load += frmGerentes_Load;
            Controls.SetChildIndex(tableLayoutPanel1, 0);
            tableLayoutPanel1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboGerentes).EndInit();
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            splitContainer3.Panel1.ResumeLayout(false);
            splitContainer3.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer3).EndInit();
            splitContainer3.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private SplitContainer splitContainer1;
        private CustomClass.mcLabel mcLabel1;
        private CustomClass.mcComboBox mcComboBox1;
        private SplitContainer splitContainer2;
        private CustomClass.mcButton mcButton1;
        private CustomClass.mcButton mcButton2;
        private SplitContainer splitContainer3;
        private CustomClass.mcLabel mcLabel2;
        private CustomClass.mcComboBox cboGerentes;
        private CustomClass.mcListView lvJefesV;
        private CustomClass.mcListView lvJefesVS;
        private CustomClass.mcButton btnAddSelected;
        private CustomClass.mcButton btnRemoveSelected;
    }
}
