/*
 * Aceptar and Cancelar set the dialog's result through DialogResult, and btnOk_Click is an empty
 * virtual hook that runs before a modal dialog closes.
 */
namespace appSistemas.Formularios.Bases
{
    /// <summary>
    /// Base of the dialogs: OK and Cancel close the dialog with their result.
    /// </summary>
    public class frmBaseModal : frmBase
    {
        protected Button btnOk;
        protected Button btnCancel;

        public frmBaseModal()
        {
            InitializeComponent();
        }

        public virtual void btnOk_Click(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
            btnOk = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(305, 186);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(66, 28);
            btnOk.TabIndex = 9;
            btnOk.Text = "Aceptar";
            btnOk.Click += btnOk_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(377, 186);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(66, 28);
            btnCancel.TabIndex = 10;
            btnCancel.Text = "Cancelar";
            // 
            // frmBaseModal
            // 
            ClientSize = new Size(445, 226);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmBaseModal";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
