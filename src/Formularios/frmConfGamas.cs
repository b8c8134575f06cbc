/*
 * Shows a list of dtoGAMAS records in a Syncfusion grid and lets the user add, edit and delete
 * rows through the base form's toolbar buttons or the grid's context menu. A cell click stores the
 * clicked record in currRow, which the delete and save actions then act on. Beginning a cell edit
 * sets addmode or editmode from the row type. Row validation then calls saveRow, which reads those
 * flags to pick its confirmation prompt and clears them afterwards.
 */
using Datos.DTOs.Intracomm;
using Syncfusion.Data.Extensions;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;

namespace appSistemas.Formularios;

public partial class frmConfGamas : Bases.frmBaseLista
{
    /// <summary>
    /// Stays null until a cell is clicked; delete and save do nothing while it is null.
    /// </summary>
    private dtoGAMAS currRow = null;
    int actualRow;
    int actualColumn;
    /// <summary>
    /// Set by addNewRow or by starting an edit on the add-new row. saveRow tests it before
    /// editmode, so if both are true the new-record prompt is shown.
    /// </summary>
    private bool addmode = false;
    private bool editmode = false;
    DataRow row;
    private List<dtoGAMAS> lGamas = new List<dtoGAMAS>();

    public frmConfGamas()
    {
        // Must run first: loadColums styles the grid and adds columns to the grid that
        // InitializeComponent creates.
        InitializeComponent();
        btnNavSave.Visible = true;
        btnNavAdd.Visible = true;
        btnNavDelete.Visible = true;
        sep1.Visible = true;

        this.loadColums();
    }

    private void frmConfGamas_Load(object sender, EventArgs e)
    {
        getData();
    }

    private void sfdgGamas_CurrentCellBeginEdit(object sender, CurrentCellBeginEditEventArgs e)
    {
        // The row type decides which flag is set, and that flag decides which caption saveRow
        // later shows.
        if (e.DataRow.RowType == RowType.AddNewRow)
        {
            addmode = true;
        }
        else
        {
            editmode = true;
        }
        actualColumn = e.DataColumn.Index;
        actualRow = e.DataRow.RowIndex;
    }

    private void sfdgGamas_RowValidating(object sender, RowValidatingEventArgs e)
    {
        saveRow(e.DataRow.RowData as dtoGAMAS);
    }

    private void sfdgGamas_CellClick(object sender, CellClickEventArgs e)
    {
        currRow = e.DataRow.RowData as dtoGAMAS;
    }

    internal override void btnNavFirst_Click(object? sender, EventArgs e)
    {
        sfdgGamas.SelectedIndex = 0;
    }

    internal override void btnNavPrevious_Click(object? sender, EventArgs e)
    {
        // Decrement first, then clamp, so from the first record 0 - 1 = -1 becomes 0 again.
        sfdgGamas.SelectedIndex -= 1;
        if (sfdgGamas.SelectedIndex < 0)
        {
            sfdgGamas.SelectedIndex = 0;
        }
    }

    internal override void btnNavNext_Click(object? sender, EventArgs e)
    {
        sfdgGamas.SelectedIndex += 1;
        // RowCount counts grid rows rather than records, so the last row index is converted to a
        // record index before clamping.
        int ultimo = DataGridIndexResolver.ResolveToRecordIndex(sfdgGamas.TableControl, sfdgGamas.RowCount - 1);
        if (sfdgGamas.SelectedIndex > ultimo)
        {
            sfdgGamas.SelectedIndex = ultimo;
        }
    }

    internal override void btnNavLast_Click(object? sender, EventArgs e)
    {
        sfdgGamas.SelectedIndex = sfdgGamas.RowCount - 2;
    }

    internal override void btnNavAdd_Click(object? sender, EventArgs e)
    {
        addNewRow();
    }

    internal override void btnNavDelete_Click(object? sender, EventArgs e)
    {
        if (currRow != null)
        {
            deleteRow(currRow);
        }
    }

    internal override void btnNavSave_Click(object? sender, EventArgs e)
    {
        if (currRow != null)
        {
            saveRow(currRow!);
        }
        // Returns the grid to cell navigation with no selection, undoing the row mode set by the
        // edit-cell menu item.
        sfdgGamas.NavigationMode = NavigationMode.Cell;
        sfdgGamas.SelectionMode = GridSelectionMode.None;
    }

    // editar celda
    private void mnEditarCelda_Click(object? sender, EventArgs e)
    {
        sfdgGamas.NavigationMode = NavigationMode.Row;
        sfdgGamas.SelectionMode = GridSelectionMode.Single;
    }

    // crea nueva fila
    private void crearNuevaFila_Click(object? sender, EventArgs e)
    {
        try
        {
            addNewRow();
        }
        catch (Exception exception)
        {
            showPopUp("ERROR", exception.Message, 3, Properties.Resources.Error_64x64);
        }
    }

    // eliminar fila
    private void mnEliminarFila_Click(object? sender, EventArgs e)
    {
        // Counting before and after tells whether the user confirmed: with 5 rows a confirmed
        // delete leaves 4 < 5 and shows the popup, while a No leaves 5 and shows nothing.
        int filas = lGamas.Count;
        if (currRow != null)
        {
            deleteRow(currRow);
        }
        if (lGamas.Count < filas) showPopUp("Eliminar", Properties.Resources.ttt_regDeleted, 2);
        sfdgGamas.Refresh();
    }

    private void sfdgGamas_AddNewRowInitiating(object sender, AddNewRowInitiatingEventArgs e)
    {
    }

    private async void getData()
    {
        // Binds an observable collection built from lGamas, which is empty when the form starts.
        sfdgGamas.DataSource = lGamas.ToObservableCollection();
        sfdgGamas.Refresh();
    }

    private void addNewRow()
    {
        this.addmode = true;
        this.editmode = false;
        // Shows the add-new entry row fixed at the top; saveRow hides it again with
        // RowPosition.None.
        sfdgGamas.AddNewRowPosition = RowPosition.FixedTop;
        sfdgGamas.Refresh();
    }

    private void saveRow(dtoGAMAS gama)
    {
        if (this.addmode)
        {

            // The answer only decides whether the grid refreshes; the add-new row is hidden either
            // way.
            DialogResult dialog = MessageBox.Show(Properties.Resources.ttt_saveChanges, Properties.Resources.cpt_newReg, MessageBoxButtons.YesNo);
            if (dialog == DialogResult.Yes)
            {
                sfdgGamas.Refresh();
            }
            sfdgGamas.AddNewRowPosition = RowPosition.None;
        }
        else if (this.editmode)
        {

            DialogResult dialog = MessageBox.Show(Properties.Resources.ttt_saveChanges, Properties.Resources.cpt_saveChanges, MessageBoxButtons.YesNo);
            if (dialog == DialogResult.Yes)
            {
                sfdgGamas.Refresh();
            }
        }
        // Both flags are cleared after every save, so the next edit sets its mode again from
        // scratch.
        this.addmode = false;
        this.editmode = false;
        sfdgGamas.NavigationMode = NavigationMode.Cell;
        sfdgGamas.SelectionMode = GridSelectionMode.Single;
    }

    private void deleteRow(dtoGAMAS gama)
    {
        if (gama == null) return;

        DialogResult dialog = MessageBox.Show(Properties.Resources.ttt_deleteReg, Properties.Resources.cpt_deleteReg, MessageBoxButtons.YesNo);
        if (dialog == DialogResult.Yes)
        {
            lGamas.Remove(gama);
            // Rebinds the grid directly to lGamas after the removal.
            sfdgGamas.DataSource = lGamas;
            sfdgGamas.Refresh();
        }
    }
}
