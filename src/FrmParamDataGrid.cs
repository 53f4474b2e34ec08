using System;
using System.Linq;
using System.Windows.Forms;


namespace RalteNia
{
    /// <summary>
    ///  Fenêtre de paramétrage des colonnes d'une grille : affichage, ordre et largeur
    /// </summary>
    public partial class FrmParamDataGrid : Form
    {
        private DataGridView DtGrVParam;

        /// <summary>
        /// One line per column of the grid, in its display order; the grid changes only on Valider.
        /// </summary>
        public FrmParamDataGrid(DataGridView _DtGrV)
        {
            InitializeComponent();

            DtGrVParam = _DtGrV;
            foreach (DataGridViewColumn Col in _DtGrV.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
            {
                int i = DtGrVCol.Rows.Add(Col.Visible, Col.HeaderText, Col.Width);
                DtGrVCol.Rows[i].Tag = Col;
            }
        }

        private void Deplacer(int _Sens)
        {
            if (DtGrVCol.CurrentRow == null) return;
            int i = DtGrVCol.CurrentRow.Index;
            if (i + _Sens < 0 || i + _Sens >= DtGrVCol.Rows.Count) return;

            DataGridViewRow Row = DtGrVCol.Rows[i];
            DtGrVCol.Rows.RemoveAt(i);
            DtGrVCol.Rows.Insert(i + _Sens, Row);
            DtGrVCol.CurrentCell = Row.Cells[ChCol.Index];
        }

        #region Event Boutons ToolStrips
        private void TsBtnMonter_Click(object sender, EventArgs e)
        {
            try
            {
                Deplacer(-1);
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void TsBtnDescendre_Click(object sender, EventArgs e)
        {
            try
            {
                Deplacer(1);
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void TsBtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                DtGrVCol.EndEdit();
                for (int i = 0; i < DtGrVCol.Rows.Count; i++)
                {
                    DataGridViewRow Row = DtGrVCol.Rows[i];
                    DataGridViewColumn Col = (DataGridViewColumn)Row.Tag;

                    Col.Visible = Convert.ToBoolean(Row.Cells[ChAff.Index].Value);
                    int Largeur = Convert.ToInt32(Row.Cells[ChLargeur.Index].Value);
                    // A column sized automatically keeps its own width: a changed width turns that off.
                    if (Largeur != Col.Width)
                    {
                        Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        Col.Width = Math.Max(Largeur, Col.MinimumWidth);
                    }

                    // Each column in turn goes last. Mono takes the index past the last one for that (given the last
                    // index, it may leave the column before the one already there); .NET refuses it and takes the last.
                    try
                    {
                        Col.DisplayIndex = DtGrVParam.Columns.Count;
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        Col.DisplayIndex = DtGrVParam.Columns.Count - 1;
                    }
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void TsBtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        #endregion
    }
}
