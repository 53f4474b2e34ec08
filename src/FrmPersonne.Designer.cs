using System.Windows.Forms;

namespace RalteNia
{
    partial class FrmPersonne
    {
        #region Set Data and Data Grid view

        private void InitDataGrid()
        {
            DtVTitre = new System.Data.DataView(Program.DsGlobal.Titre);

            switch (TypePersonne)
            {
                case TypePers.Adherent:
                    //
                    // Filtre sur titre physique
                    //
                    DtVTitre.RowFilter = "Physique = 1";
                    break;

                case TypePers.Contact:
                    //
                    // Filtre sur titre physique
                    //
                    DtVTitre.RowFilter = "Physique = 1";
                    break;

                case TypePers.Utilisateur:
                    //
                    // Filtre sur titre physique
                    //
                    DtVTitre.RowFilter = "Physique = 1";
                    break;
                case TypePers.Personne:
                    //
                    // Filtre sur titre physique
                    //
                    DtVTitre.RowFilter = "Physique = 1";
                    break;

                case TypePers.Societe:
                    //
                    // Filtre sur titre morale
                    //
                    DtVTitre.RowFilter = "Physique = 0";

                    //
                    // Banque pour retenue
                    //
                    CbBQRetenue.DataSource = DsLocal.CompteBancaire;
                    CbBQRetenue.ValueMember = "IdcompteBancaire";
                    CbBQRetenue.DisplayMember = "Banque";

                    //
                    // Banque pour prêt
                    //
                    DtBQ = DsLocal.CompteBancaire.Copy();
                    CbBQPret.DataSource = DtBQ;
                    CbBQPret.ValueMember = "IdcompteBancaire";
                    CbBQPret.DisplayMember = "Banque";
                    break;
            }
            //
            // Initilisation des combox
            //

            CbTitre.DataSource = DtVTitre;
            CbTitre.ValueMember = "IdTitre";
            CbTitre.DisplayMember = "Libelle";

            CbSitFam.DataSource = Program.DsGlobal.SituationFamiliale;
            CbSitFam.ValueMember = "IdSituationFam";
            CbSitFam.DisplayMember = "Libelle";

            //
            // Initialisation des grillas pour taille des colonnes en mode automatique
            //
            DtGrVAd.AutoGenerateColumns = false;
            DtGrVAd.DataSource = DsLocal.Adresse;

            DtGrVTel.AutoGenerateColumns = false;
            DtGrVTel.DataSource = DsLocal.Telephone;

            DtGrVEmail.AutoGenerateColumns = false;
            DtGrVEmail.DataSource = DsLocal.Email;

            if (TypePersonne != TypePers.Personne)
            {
                switch (TypePersonne)
                {
                    case TypePers.Utilisateur:
                        //
                        // Initilisation des combox
                        //
                        CbTypeUtilisateur.DataSource = Program.DsGlobal.TypeUtilisateur;
                        CbTypeUtilisateur.ValueMember = "IdTypeUtil";
                        CbTypeUtilisateur.DisplayMember = "Libelle";
                        break;

                    case TypePers.Adherent:
                        //
                        // Add filed IdOp In datatable operation. 
                        //
                        if (!DsLocal.Operation.Columns.Contains("IdOp"))
                        {
                            DsLocal.Operation.Columns.Add("IdOp", typeof(int));
                        }

                        //
                        // Initilisation des combox
                        //
                        CbStatut.DataSource = Program.DsGlobal.StatutAdherent;
                        CbStatut.ValueMember = "IdStatutAdh";
                        CbStatut.DisplayMember = "Libelle";

                        //
                        // Beneficiaire
                        //
                        DtGrVBeneficiaire.DataSource = DsLocal.Beneficiaire;

                        for (int i = 0; i < DtGrVBeneficiaire.ColumnCount; i++)
                        {
                            switch (DtGrVBeneficiaire.Columns[i].DataPropertyName)
                            {
                                case "Beneficiaire":
                                    DtGrVBeneficiaire.Columns[i].HeaderText = "Beneficiaire";
                                    DtGrVBeneficiaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVBeneficiaire.Columns[i].ReadOnly = true;
                                    DtGrVBeneficiaire.Columns[i].DisplayIndex = 0;
                                    break;
                                default:
                                    DtGrVBeneficiaire.Columns[i].Visible = false;
                                    DtGrVBeneficiaire.Columns[i].DisplayIndex = DtGrVBeneficiaire.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVBeneficiaire.AutoGenerateColumns = false;

                        //
                        // Cotisant supplementaire
                        // 
                        DtGrVCotisantSup.DataSource = DsLocal.Tables["CotisantSup"];

                        for (int i = 0; i < DtGrVCotisantSup.ColumnCount; i++)
                        {
                            switch (DtGrVCotisantSup.Columns[i].DataPropertyName)
                            {
                                case "Cotisant":
                                    DtGrVCotisantSup.Columns[i].HeaderText = "Cotisant";
                                    DtGrVCotisantSup.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVCotisantSup.Columns[i].ReadOnly = true;
                                    DtGrVCotisantSup.Columns[i].DisplayIndex = 0;
                                    break;
                                default:
                                    DtGrVCotisantSup.Columns[i].Visible = false;
                                    DtGrVCotisantSup.Columns[i].DisplayIndex = DtGrVCotisantSup.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVCotisantSup.AutoGenerateColumns = false;

                        //
                        // Compte bancaire
                        // 
                        DtGrVCompteBancaire.DataSource = DsLocal.CompteBancaire;

                        for (int i = 0; i < DtGrVCompteBancaire.ColumnCount; i++)
                        {
                            switch (DtGrVCompteBancaire.Columns[i].DataPropertyName)
                            {
                                case "Banque":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Banque";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 0;
                                    break;
                                case "CodeBanque":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Code Banque";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 1;
                                    break;
                                case "CodeAgence":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Code Agence";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 3;
                                    break;
                                case "NumCompte":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "N° Compte";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 4;
                                    break;
                                case "IBAN1":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 01";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 5;
                                    break;
                                case "IBAN2":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 02";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 6;
                                    break;
                                case "IBAN3":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 03";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 7;
                                    break;
                                case "IBAN4":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 04";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 8;
                                    break;
                                case "IBAN5":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 05";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 9;
                                    break;
                                case "IBAN6":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 06";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 10;
                                    break;
                                case "IBAN7":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 07";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 11;
                                    break;
                                case "BIC":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "BIC";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 12;
                                    break;
                                default:
                                    DtGrVCompteBancaire.Columns[i].Visible = false;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = DtGrVCompteBancaire.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVCompteBancaire.AutoGenerateColumns = false;

                        //
                        // MAj Cotisation PSP
                        //
                        DtGrVMAJCotPSP.DataSource = DsLocal.Tables["MAJCotisationPSP"];

                        for (int i = 0; i < DtGrVMAJCotPSP.ColumnCount; i++)
                        {
                            switch (DtGrVMAJCotPSP.Columns[i].DataPropertyName)
                            {
                                case "Montant":
                                    DtGrVMAJCotPSP.Columns[i].HeaderText = "Montant";
                                    DtGrVMAJCotPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVMAJCotPSP.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVMAJCotPSP.Columns[i].ReadOnly = true;
                                    DtGrVMAJCotPSP.Columns[i].DisplayIndex = 0;
                                    break;
                                case "DateEffet":
                                    DtGrVMAJCotPSP.Columns[i].HeaderText = "Effet";
                                    DtGrVMAJCotPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVMAJCotPSP.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVMAJCotPSP.Columns[i].ReadOnly = true;
                                    DtGrVMAJCotPSP.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateApplication":
                                    DtGrVMAJCotPSP.Columns[i].HeaderText = "Application";
                                    DtGrVMAJCotPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVMAJCotPSP.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVMAJCotPSP.Columns[i].ReadOnly = true;
                                    DtGrVMAJCotPSP.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    DtGrVMAJCotPSP.Columns[i].Visible = false;
                                    DtGrVMAJCotPSP.Columns[i].DisplayIndex = DtGrVMAJCotPSP.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVMAJCotPSP.AutoGenerateColumns = false;

                        //
                        // Modif temporaire MR PSP 
                        //
                        DtGrVModifTempMRPSP.DataSource = DsLocal.Tables["ModifTempModeReglementPSP"];

                        for (int i = 0; i < DtGrVModifTempMRPSP.ColumnCount; i++)
                        {
                            switch (DtGrVModifTempMRPSP.Columns[i].DataPropertyName)
                            {
                                case "ModeReglement":
                                    DtGrVModifTempMRPSP.Columns[i].HeaderText = "Mode de règlement";
                                    DtGrVModifTempMRPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVModifTempMRPSP.Columns[i].ReadOnly = true;
                                    DtGrVModifTempMRPSP.Columns[i].DisplayIndex = 0;
                                    break;
                                case "DateDebut":
                                    DtGrVModifTempMRPSP.Columns[i].HeaderText = "Début";
                                    DtGrVModifTempMRPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModifTempMRPSP.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModifTempMRPSP.Columns[i].ReadOnly = true;
                                    DtGrVModifTempMRPSP.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateFin":
                                    DtGrVModifTempMRPSP.Columns[i].HeaderText = "Fin";
                                    DtGrVModifTempMRPSP.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModifTempMRPSP.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModifTempMRPSP.Columns[i].ReadOnly = true;
                                    DtGrVModifTempMRPSP.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    DtGrVModifTempMRPSP.Columns[i].Visible = false;
                                    DtGrVModifTempMRPSP.Columns[i].DisplayIndex = DtGrVModifTempMRPSP.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVModifTempMRPSP.AutoGenerateColumns = false;

                        //
                        // Pret 
                        // 
                        DtGrVPret.DataSource = DsLocal.Pret;

                        for (int i = 0; i < DtGrVPret.ColumnCount; i++)
                        {
                            switch (DtGrVPret.Columns[i].DataPropertyName)
                            {
                                case "Numero":
                                    DtGrVPret.Columns[i].HeaderText = "N°";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 0;
                                    break;
                                case "Montant":
                                    DtGrVPret.Columns[i].HeaderText = "Montant";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 1;
                                    break;
                                case "NbEcheance":
                                    DtGrVPret.Columns[i].HeaderText = "NB Echance";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 2;
                                    break;
                                case "MntEcheance":
                                    DtGrVPret.Columns[i].HeaderText = "Mnt Echéance";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 3;
                                    break;
                                case "MntResteNet":
                                    DtGrVPret.Columns[i].HeaderText = "Reste Net";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 4;
                                    break;
                                case "DateValidation":
                                    DtGrVPret.Columns[i].HeaderText = "Date validation";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 5;
                                    break;
                                case "EtatPret":
                                    DtGrVPret.Columns[i].HeaderText = "Etat";
                                    DtGrVPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVPret.Columns[i].ReadOnly = true;
                                    DtGrVPret.Columns[i].DisplayIndex = 6;
                                    break;
                                default:
                                    DtGrVPret.Columns[i].Visible = false;
                                    DtGrVPret.Columns[i].DisplayIndex = DtGrVPret.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVPret.AutoGenerateColumns = false;

                        //
                        // Init Grille echéances
                        //
                        DtVEcheance = new System.Data.DataView(DsLocal.Tables["Echeance"]);
                        DtGrVEch.DataSource = DtVEcheance;

                        for (int i = 0; i < DtGrVEch.ColumnCount; i++)
                        {
                            switch (DtGrVEch.Columns[i].DataPropertyName)
                            {
                                case "Numero":
                                    DtGrVEch.Columns[i].HeaderText = "N°";
                                    DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVEch.Columns[i].MinimumWidth = 30;
                                    DtGrVEch.Columns[i].ReadOnly = true;
                                    DtGrVEch.Columns[i].DisplayIndex = 0;
                                    break;
                                case "Montant":
                                    DtGrVEch.Columns[i].HeaderText = "MntEch";
                                    DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVEch.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVEch.Columns[i].ReadOnly = true;
                                    DtGrVEch.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateEcheance":
                                    DtGrVEch.Columns[i].HeaderText = "Date échéance";
                                    DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVEch.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVEch.Columns[i].ReadOnly = true;
                                    DtGrVEch.Columns[i].DisplayIndex = 3;
                                    break;
                                case "SoldeRestantDu":
                                    DtGrVEch.Columns[i].HeaderText = "Solde restant dû";
                                    DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVEch.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVEch.Columns[i].ReadOnly = true;
                                    DtGrVEch.Columns[i].DisplayIndex = 3;
                                    break;
                                case "Solde":
                                    DtGrVEch.Columns[i].HeaderText = "Soldé";
                                    DtGrVEch.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVEch.Columns[i].ReadOnly = true;
                                    DtGrVEch.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    DtGrVEch.Columns[i].Visible = false;
                                    DtGrVEch.Columns[i].DisplayIndex = DtGrVEch.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVEch.AutoGenerateColumns = false;

                        //
                        // Modif temporaire MR PRet 
                        //
                        DtGrVModMRPret.DataSource = DsLocal.ModifTempModeReglementPret;

                        for (int i = 0; i < DtGrVModMRPret.ColumnCount; i++)
                        {
                            switch (DtGrVModMRPret.Columns[i].DataPropertyName)
                            {
                                case "ModeReglement":
                                    DtGrVModMRPret.Columns[i].HeaderText = "Mode de règlement";
                                    DtGrVModMRPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVModMRPret.Columns[i].ReadOnly = true;
                                    DtGrVModMRPret.Columns[i].DisplayIndex = 0;
                                    break;
                                case "DateDebut":
                                    DtGrVModMRPret.Columns[i].HeaderText = "Début";
                                    DtGrVModMRPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModMRPret.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModMRPret.Columns[i].ReadOnly = true;
                                    DtGrVModMRPret.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateFin":
                                    DtGrVModMRPret.Columns[i].HeaderText = "Fin";
                                    DtGrVModMRPret.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModMRPret.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModMRPret.Columns[i].ReadOnly = true;
                                    DtGrVModMRPret.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    DtGrVModMRPret.Columns[i].Visible = false;
                                    DtGrVModMRPret.Columns[i].DisplayIndex = DtGrVModMRPret.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVModMRPret.AutoGenerateColumns = false;

                        // 
                        // Retraite
                        //
                        DtGrVRetraite.DataSource = DsLocal.Tables["RetraiteFCR"];

                        for (int i = 0; i < DtGrVRetraite.ColumnCount; i++)
                        {
                            switch (DtGrVRetraite.Columns[i].DataPropertyName)
                            {
                                case "NumContrat":
                                    DtGrVRetraite.Columns[i].HeaderText = "N°";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 0;
                                    break;
                                case "MntCotisation":
                                    DtGrVRetraite.Columns[i].HeaderText = "Montant";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateSouscription":
                                    DtGrVRetraite.Columns[i].HeaderText = "Date souscription";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 3;
                                    break;
                                case "Cotisant":
                                    DtGrVRetraite.Columns[i].HeaderText = "Cotisant externe";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 4;
                                    break;
                                case "DateApplication":
                                    DtGrVRetraite.Columns[i].HeaderText = "Date Application";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 5;
                                    break;
                                case "TypeRetraiteFCR":
                                    DtGrVRetraite.Columns[i].HeaderText = "Type";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 6;
                                    break;
                                case "EtatRetraiteFCR":
                                    DtGrVRetraite.Columns[i].HeaderText = "Etat";
                                    DtGrVRetraite.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVRetraite.Columns[i].ReadOnly = true;
                                    DtGrVRetraite.Columns[i].DisplayIndex = 7;
                                    break;
                                default:
                                    DtGrVRetraite.Columns[i].Visible = false;
                                    DtGrVRetraite.Columns[i].DisplayIndex = DtGrVRetraite.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVRetraite.AutoGenerateColumns = false;

                        //
                        // MAj Montant 
                        //
                        DtGrVMAJMntRet.DataSource = DsLocal.MAJMontantRetraite;

                        for (int i = 0; i < DtGrVMAJMntRet.ColumnCount; i++)
                        {
                            switch (DtGrVMAJMntRet.Columns[i].DataPropertyName)
                            {
                                case "Montant":
                                    DtGrVMAJMntRet.Columns[i].HeaderText = "Montant";
                                    DtGrVMAJMntRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVMAJMntRet.Columns[i].DefaultCellStyle.Format = "N2";
                                    DtGrVMAJMntRet.Columns[i].ReadOnly = true;
                                    DtGrVMAJMntRet.Columns[i].DisplayIndex = 0;
                                    break;
                                case "DateEffet":
                                    DtGrVMAJMntRet.Columns[i].HeaderText = "Effet";
                                    DtGrVMAJMntRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVMAJMntRet.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVMAJMntRet.Columns[i].ReadOnly = true;
                                    DtGrVMAJMntRet.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateApplication":
                                    DtGrVMAJMntRet.Columns[i].HeaderText = "Application";
                                    DtGrVMAJMntRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVMAJMntRet.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVMAJMntRet.Columns[i].ReadOnly = true;
                                    DtGrVMAJMntRet.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    DtGrVMAJMntRet.Columns[i].Visible = false;
                                    DtGrVMAJMntRet.Columns[i].DisplayIndex = DtGrVMAJMntRet.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVMAJMntRet.AutoGenerateColumns = false;

                        //
                        // Modif temporaire modereglement 
                        //
                        DtGrVModifMRRet.DataSource = DsLocal.ModifTempModeReglementRetraite;

                        for (int i = 0; i < DtGrVModifMRRet.ColumnCount; i++)
                        {
                            switch (DtGrVModifMRRet.Columns[i].DataPropertyName)
                            {
                                case "ModeReglement":
                                    DtGrVModifMRRet.Columns[i].HeaderText = "Mode de règlement";
                                    DtGrVModifMRRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVModifMRRet.Columns[i].ReadOnly = true;
                                    DtGrVModifMRRet.Columns[i].DisplayIndex = 0;
                                    break;
                                case "DateDebut":
                                    DtGrVModifMRRet.Columns[i].HeaderText = "Début";
                                    DtGrVModifMRRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModifMRRet.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModifMRRet.Columns[i].ReadOnly = true;
                                    DtGrVModifMRRet.Columns[i].DisplayIndex = 1;
                                    break;
                                case "DateFin":
                                    DtGrVModifMRRet.Columns[i].HeaderText = "Fin";
                                    DtGrVModifMRRet.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVModifMRRet.Columns[i].DefaultCellStyle.Format = "dd/MM/yyyy";
                                    DtGrVModifMRRet.Columns[i].ReadOnly = true;
                                    DtGrVModifMRRet.Columns[i].DisplayIndex = 3;
                                    break;
                                default:
                                    DtGrVModifMRRet.Columns[i].Visible = false;
                                    DtGrVModifMRRet.Columns[i].DisplayIndex = DtGrVModifMRRet.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVModMRPret.AutoGenerateColumns = false;

                        break;
                    case TypePers.Societe:
                        //
                        // Compte bancaire
                        // 
                        DtGrVCompteBancaire.DataSource = DsLocal.CompteBancaire;

                        for (int i = 0; i < DtGrVCompteBancaire.ColumnCount; i++)
                        {
                            switch (DtGrVCompteBancaire.Columns[i].DataPropertyName)
                            {
                                case "Banque":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Banque";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 0;
                                    break;
                                case "CodeBanque":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Code Banque";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 1;
                                    break;
                                case "CodeAgence":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "Code Agence";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 3;
                                    break;
                                case "NumCompte":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "N° Compte";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 4;
                                    break;
                                case "IBAN1":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 01";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 5;
                                    break;
                                case "IBAN2":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 02";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 6;
                                    break;
                                case "IBAN3":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 03";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 7;
                                    break;
                                case "IBAN4":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 04";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 8;
                                    break;
                                case "IBAN5":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 05";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 9;
                                    break;
                                case "IBAN6":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 06";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 10;
                                    break;
                                case "IBAN7":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "IBAN 07";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 11;
                                    break;
                                case "BIC":
                                    DtGrVCompteBancaire.Columns[i].HeaderText = "BIC";
                                    DtGrVCompteBancaire.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                                    DtGrVCompteBancaire.Columns[i].ReadOnly = true;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = 12;
                                    break;
                                default:
                                    DtGrVCompteBancaire.Columns[i].Visible = false;
                                    DtGrVCompteBancaire.Columns[i].DisplayIndex = DtGrVCompteBancaire.Columns.Count - 1;
                                    break;
                            }
                        }
                        DtGrVCompteBancaire.AutoGenerateColumns = false;
                        break;
                }
            }
        }

        #endregion
    }
}
