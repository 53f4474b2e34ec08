/*
 * Event handlers for the toolbar buttons and grids, plus disposal. Moving the current cell in the
 * loan grid filters DtVEcheance to the selected IdPret. The print and validate buttons open
 * FrmRapport or FrmPretValidation for the current loan row. The delete buttons remove the current
 * beneficiary or civil-document row from its bound table. Edits set ModifChp to true, and most
 * handlers pass exceptions to Program.Err.SendErreur instead of letting them escape.
 */
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmPersonne : Form
    {
        private void DtGrVPret_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Cell changes while the grid lacks focus leave the existing schedule filter
                // untouched.
                if (((DataGridView)sender).Focused)
                {
                    if (DsLocal.Pret.Rows.Count > 0)
                        if (DtGrVPret.CurrentRow != null)
                            DtVEcheance.RowFilter = "IdPret = " + ((DataRowView)DtGrVPret.CurrentRow.DataBoundItem).Row["IdPret"].ToString();
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void TsBtnPrintPret_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVPret.CurrentRow != null)
                {
                    DataRow row = ((DataRowView)DtGrVPret.CurrentRow.DataBoundItem).Row;

                    // IdPret is converted to int for the report constructor, so a DBNull key would
                    // throw and be sent to SendErreur.
                    var frm = new FrmRapport(FrmRapport.TypeRpt.DemandePret, Convert.ToInt32(row["IdPret"]));

                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void TsBtnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to Cancel tells a caller using ShowDialog that the form was
            // cancelled.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void TsBtnValidPret_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVPret.CurrentRow != null)
                {
                    DataRow row = ((DataRowView)DtGrVPret.CurrentRow.DataBoundItem).Row;

                    // Only loans whose IdEtatPret is 1 can be validated; for any other state the
                    // click does nothing, with no message.
                    if (Convert.ToInt32(row["IdEtatPret"]) == 1)
                    {
                        if (MessageBox.Show("Voulez-vous valider ce prêt ?", "Validation d'un prêt",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var frm = new FrmPretValidation(DsLocal, row, DrEnregistrement);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // EndEdit runs only when the validation dialog returns OK, which
                                // commits any pending edit on the loan row.
                                row.EndEdit();
                                ModifChp = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnDelBenef_Click(object sender, EventArgs e)
        {
            try
            {
                    if (DtGrVBeneficiaire.CurrentRow != null)
                    {
                        ((DataRowView)DtGrVBeneficiaire.CurrentRow.DataBoundItem).Row.Delete();
                        ModifChp = true;
                    }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnDelPieceCiv_Click(object sender, EventArgs e)
        {
            try
            {
                if (DtGrVFiche.CurrentRow != null)
                {
                    ((DataRowView)DtGrVFiche.CurrentRow.DataBoundItem).Row.Delete();
                    ModifChp = true;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
