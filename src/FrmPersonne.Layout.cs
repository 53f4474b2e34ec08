/*
 * Adapts the person form to the kind of record held in TypePersonne. MAJAffichage sets the window
 * title, removes the tab pages that kind does not use, shows or hides the group boxes, and
 * relabels the title and name fields. For new member, company and user records it also puts a
 * blank row from the matching DsToMAJ table into DrEnregistrement, and for members it fills in the
 * next member number. Tab pages are only removed here, never added back, so the layout set up for
 * one form instance cannot be undone by a later call. Exceptions are reported through Program.Err
 * and not passed to the caller.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;


namespace RalteNia {
    public partial class FrmPersonne : Form {
        #region Methode
        /// <summary>
        /// The switch does all the work. A TypePersonne value with no case leaves the form as
        /// designed. Each case only touches the controls it names, so every other control keeps its
        /// designer state; for example, the member case never touches GrpBEtatCivil, GrpBInfoAdh,
        /// LblMatricule or TxtCode.
        /// </summary>
        private void MAJAffichage() {
            try {
                switch (TypePersonne) {
                    case TypePers.Adherent:
                        this.Text = "Fiche d'un adhérent";

                        // Only new member, company and user records get a blank row here; for
                        // the other types, and for existing records, DrEnregistrement must already
                        // be set by the caller.
                        if (NewItem) {
                            // NewRow returns a row with the Adherent table's columns and default
                            // values, but the row is not in the table's Rows until something adds
                            // it.
                            DrEnregistrement = DsToMAJ.Tables["Adherent"].NewRow();
                            // The proposed code is written straight into TxtCode. The member case
                            // is the only one that does not hide TxtCode and LblMatricule, so the
                            // number stays on screen if the designer shows those controls.
                            TxtCode.Text = Program.AccesDB.Adherent.GetNextNum().ToString();
                        }

                        // For members the security group is shown and retitled for remote access,
                        // and the user-type selector inside it is hidden.
                        this.GrpBSecu.Visible = true;
                        this.GrpBSecu.Text = "Sécurité d'accès distant";
                        this.LblTypeUtilisateur.Visible = false;
                        this.CbTypeUtilisateur.Visible = false;

                        // Members keep OngContact, OngBanque, OngPrev, OngPret, OngDocument and
                        // OngRetraite. RemoveByKey does nothing for a key that is already gone, so
                        // repeated calls are harmless, but they cannot bring a page back.
                        this.TCtrClient.TabPages.RemoveByKey("OngSociete");
                        this.TCtrClient.TabPages.RemoveByKey("OngConstante");
                        this.TCtrClient.TabPages.RemoveByKey("OngCompta");
                        break;

                    case TypePers.Banque:
                        this.Text = "Fiche d'une banque";

                        // The bank case differs from the contact case only in the window title and
                        // in the wording of LblTitre and LblNom. Both end up with every optional
                        // tab removed and all three group boxes hidden.
                        this.TCtrClient.TabPages.RemoveByKey("OngContact");
                        this.TCtrClient.TabPages.RemoveByKey("OngSociete");
                        this.TCtrClient.TabPages.RemoveByKey("OngBanque");
                        this.TCtrClient.TabPages.RemoveByKey("OngPrev");
                        this.TCtrClient.TabPages.RemoveByKey("OngPret");
                        this.TCtrClient.TabPages.RemoveByKey("OngDocument");
                        this.TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        this.TCtrClient.TabPages.RemoveByKey("OngConstante");
                        this.TCtrClient.TabPages.RemoveByKey("OngCompta");
                        this.GrpBEtatCivil.Visible = false;
                        this.GrpBInfoAdh.Visible = false;
                        this.GrpBSecu.Visible = false;
                        // A bank is laid out like a company: the title field holds the legal form
                        // and the name field holds the company name.
                        this.LblTitre.Text = "Forme juridique :";
                        this.LblNom.Text = "Raison social :";
                        this.LblMatricule.Visible = false;
                        this.TxtCode.Visible = false;
                        this.BtnInitPSP.Visible = false;
                        break;

                    case TypePers.Contact:
                        this.Text = "Fiche d'un contact";

                        this.TCtrClient.TabPages.RemoveByKey("OngContact");
                        this.TCtrClient.TabPages.RemoveByKey("OngSociete");
                        this.TCtrClient.TabPages.RemoveByKey("OngBanque");
                        this.TCtrClient.TabPages.RemoveByKey("OngPrev");
                        this.TCtrClient.TabPages.RemoveByKey("OngPret");
                        this.TCtrClient.TabPages.RemoveByKey("OngDocument");
                        this.TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        this.TCtrClient.TabPages.RemoveByKey("OngConstante");
                        this.TCtrClient.TabPages.RemoveByKey("OngCompta");
                        this.GrpBEtatCivil.Visible = false;
                        this.GrpBInfoAdh.Visible = false;
                        this.GrpBSecu.Visible = false;
                        this.LblTitre.Text = "Titre :";
                        this.LblNom.Text = "Nom :";
                        this.LblMatricule.Visible = false;
                        this.TxtCode.Visible = false;
                        this.BtnInitPSP.Visible = false;
                        break;

                    // The beneficiary and extra-contributor cases match the contact case except
                    // that GrpBEtatCivil is made visible, so civil-status details can be entered.
                    case TypePers.Beneficiaire:
                        this.Text = "Fiche d'un bénécifiare";

                        this.TCtrClient.TabPages.RemoveByKey("OngContact");
                        this.TCtrClient.TabPages.RemoveByKey("OngSociete");
                        this.TCtrClient.TabPages.RemoveByKey("OngBanque");
                        this.TCtrClient.TabPages.RemoveByKey("OngPrev");
                        this.TCtrClient.TabPages.RemoveByKey("OngPret");
                        this.TCtrClient.TabPages.RemoveByKey("OngDocument");
                        this.TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        this.TCtrClient.TabPages.RemoveByKey("OngConstante");
                        this.TCtrClient.TabPages.RemoveByKey("OngCompta");
                        this.GrpBEtatCivil.Visible = true;
                        this.GrpBInfoAdh.Visible = false;
                        this.GrpBSecu.Visible = false;
                        this.LblTitre.Text = "Titre :";
                        this.LblNom.Text = "Nom :";
                        this.LblMatricule.Visible = false;
                        this.TxtCode.Visible = false;
                        this.BtnInitPSP.Visible = false;
                        break;

                    case TypePers.CotisantSup:
                        this.Text = "Fiche d'un contisant supplémentaire";

                        this.TCtrClient.TabPages.RemoveByKey("OngContact");
                        this.TCtrClient.TabPages.RemoveByKey("OngSociete");
                        this.TCtrClient.TabPages.RemoveByKey("OngBanque");
                        this.TCtrClient.TabPages.RemoveByKey("OngPrev");
                        this.TCtrClient.TabPages.RemoveByKey("OngPret");
                        this.TCtrClient.TabPages.RemoveByKey("OngDocument");
                        this.TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        this.TCtrClient.TabPages.RemoveByKey("OngConstante");
                        this.TCtrClient.TabPages.RemoveByKey("OngCompta");
                        this.GrpBEtatCivil.Visible = true;
                        this.GrpBInfoAdh.Visible = false;
                        this.GrpBSecu.Visible = false;
                        this.LblTitre.Text = "Titre :";
                        this.LblNom.Text = "Nom :";
                        this.LblMatricule.Visible = false;
                        this.TxtCode.Visible = false;
                        this.BtnInitPSP.Visible = false;
                        break;

                    // The Personne case sets no window title and does not change LblTitre or
                    // LblNom, so those keep whatever text they had before the call.
                    case TypePers.Personne:
                        this.TCtrClient.TabPages.RemoveByKey("OngContact");
                        this.TCtrClient.TabPages.RemoveByKey("OngSociete");
                        this.TCtrClient.TabPages.RemoveByKey("OngBanque");
                        this.TCtrClient.TabPages.RemoveByKey("OngPrev");
                        this.TCtrClient.TabPages.RemoveByKey("OngPret");
                        this.TCtrClient.TabPages.RemoveByKey("OngDocument");
                        this.TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        this.TCtrClient.TabPages.RemoveByKey("OngConstante");
                        this.TCtrClient.TabPages.RemoveByKey("OngCompta");
                        this.GrpBEtatCivil.Visible = true;
                        this.GrpBInfoAdh.Visible = false;
                        this.GrpBSecu.Visible = false;
                        this.LblMatricule.Visible = false;
                        this.TxtCode.Visible = false;
                        this.BtnInitPSP.Visible = false;
                        break;

                    case TypePers.Societe:
                        this.Text = "Fiche d'une société";
                        // A company record only gets a new row when NewItem is set, in the same
                        // way as members and users.
                        if (NewItem) DrEnregistrement = DsToMAJ.Tables["Societe"].NewRow();

                        // Companies keep OngSociete, OngBanque, OngConstante and OngCompta, which
                        // makes this the only case that leaves the last two tabs in place.
                        this.TCtrClient.TabPages.RemoveByKey("OngContact");
                        this.TCtrClient.TabPages.RemoveByKey("OngPrev");
                        this.TCtrClient.TabPages.RemoveByKey("OngPret");
                        this.TCtrClient.TabPages.RemoveByKey("OngDocument");
                        this.TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        this.GrpBEtatCivil.Visible = false;
                        this.GrpBInfoAdh.Visible = false;
                        this.GrpBSecu.Visible = false;
                        // The company case is the only one that hides the birth-date label and
                        // picker.
                        this.LblDateN.Visible = false;
                        this.DtPkNaissance.Visible = false;
                        this.LblTitre.Text = "Forme juridique :";
                        this.LblNom.Text = "Raison social :";
                        this.LblMatricule.Visible = false;
                        this.TxtCode.Visible = false;
                        this.BtnInitPSP.Visible = false;
                        break;

                    case TypePers.Utilisateur:
                        this.Text = "Fiche d'un utilisateur";
                        
                        this.TCtrClient.TabPages.RemoveByKey("OngContact");
                        this.TCtrClient.TabPages.RemoveByKey("OngSociete");
                        this.TCtrClient.TabPages.RemoveByKey("OngBanque");
                        this.TCtrClient.TabPages.RemoveByKey("OngPrev");
                        this.TCtrClient.TabPages.RemoveByKey("OngPret");
                        this.TCtrClient.TabPages.RemoveByKey("OngDocument");
                        this.TCtrClient.TabPages.RemoveByKey("OngRetraite");
                        this.TCtrClient.TabPages.RemoveByKey("OngConstante");
                        this.TCtrClient.TabPages.RemoveByKey("OngCompta");

                        // The user case creates its new row after removing the tabs, which works
                        // because the tab removals do not depend on DrEnregistrement.
                        if (NewItem) this.DrEnregistrement = this.DsToMAJ.Tables["Utilisateur"].NewRow();

                        this.GrpBEtatCivil.Visible = false;
                        this.GrpBInfoAdh.Visible = false;
                        // GrpBSecu is shown here, but unlike the member case CbTypeUtilisateur is
                        // left as the designer has it, so the user-type choice is available.
                        this.GrpBSecu.Visible = true;
                        this.LblTitre.Text = "Titre :";
                        this.LblNom.Text = "Nom :";
                        this.LblPrenom.Visible = true;
                        // TxtPrenom is emptied for every user record, new or existing, so a first
                        // name loaded before this call is lost and must be filled in afterwards.
                        this.TxtPrenom.Text = "";
                        this.TxtPrenom.Visible = true;
                        this.LblMatricule.Visible = false;
                        this.TxtCode.Visible = false;
                        this.BtnInitPSP.Visible = false;
                        break;
                }
            }
            catch (Exception ex) {
                // If a step throws, the rest of that case is skipped and the form stays half set
                // up; the error is reported and the method returns normally.
                Program.Err.SendErreur(ex);
            }
        }
        #endregion
    }
}
