#pragma warning disable 1591

namespace RalteNia {
    
    
    public partial class PrevSPDS : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Application"] != null)) {
                    base.Tables.Add(new ApplicationDataTable(ds.Tables["Application"]));
                }
                if ((ds.Tables["Adresse"] != null)) {
                    base.Tables.Add(new AdresseDataTable(ds.Tables["Adresse"]));
                }
                if ((ds.Tables["Adherent"] != null)) {
                    base.Tables.Add(new AdherentDataTable(ds.Tables["Adherent"]));
                }
                if ((ds.Tables["CompteBancaire"] != null)) {
                    base.Tables.Add(new CompteBancaireDataTable(ds.Tables["CompteBancaire"]));
                }
                if ((ds.Tables["Beneficiaire"] != null)) {
                    base.Tables.Add(new BeneficiaireDataTable(ds.Tables["Beneficiaire"]));
                }
                if ((ds.Tables["CodePostal"] != null)) {
                    base.Tables.Add(new CodePostalDataTable(ds.Tables["CodePostal"]));
                }
                if ((ds.Tables["Contact"] != null)) {
                    base.Tables.Add(new ContactDataTable(ds.Tables["Contact"]));
                }
                if ((ds.Tables["CotisantSup"] != null)) {
                    base.Tables.Add(new CotisantSupDataTable(ds.Tables["CotisantSup"]));
                }
                if ((ds.Tables["Departement"] != null)) {
                    base.Tables.Add(new DepartementDataTable(ds.Tables["Departement"]));
                }
                if ((ds.Tables["Document"] != null)) {
                    base.Tables.Add(new DocumentDataTable(ds.Tables["Document"]));
                }
                if ((ds.Tables["Echeance"] != null)) {
                    base.Tables.Add(new EcheanceDataTable(ds.Tables["Echeance"]));
                }
                if ((ds.Tables["Email"] != null)) {
                    base.Tables.Add(new EmailDataTable(ds.Tables["Email"]));
                }
                if ((ds.Tables["EtatPret"] != null)) {
                    base.Tables.Add(new EtatPretDataTable(ds.Tables["EtatPret"]));
                }
                if ((ds.Tables["EtatRetraiteFCR"] != null)) {
                    base.Tables.Add(new EtatRetraiteFCRDataTable(ds.Tables["EtatRetraiteFCR"]));
                }
                if ((ds.Tables["MAJCotisationEnAttente"] != null)) {
                    base.Tables.Add(new MAJCotisationEnAttenteDataTable(ds.Tables["MAJCotisationEnAttente"]));
                }
                if ((ds.Tables["MAJCotisationPSP"] != null)) {
                    base.Tables.Add(new MAJCotisationPSPDataTable(ds.Tables["MAJCotisationPSP"]));
                }
                if ((ds.Tables["Operation"] != null)) {
                    base.Tables.Add(new OperationDataTable(ds.Tables["Operation"]));
                }
                if ((ds.Tables["OperationBanque"] != null)) {
                    base.Tables.Add(new OperationBanqueDataTable(ds.Tables["OperationBanque"]));
                }
                if ((ds.Tables["Personne"] != null)) {
                    base.Tables.Add(new PersonneDataTable(ds.Tables["Personne"]));
                }
                if ((ds.Tables["Ville"] != null)) {
                    base.Tables.Add(new VilleDataTable(ds.Tables["Ville"]));
                }
                if ((ds.Tables["VilleGlobal"] != null)) {
                    base.Tables.Add(new VilleGlobalDataTable(ds.Tables["VilleGlobal"]));
                }
                if ((ds.Tables["Pret"] != null)) {
                    base.Tables.Add(new PretDataTable(ds.Tables["Pret"]));
                }
                if ((ds.Tables["PretEnAttente"] != null)) {
                    base.Tables.Add(new PretEnAttenteDataTable(ds.Tables["PretEnAttente"]));
                }
                if ((ds.Tables["RetraiteFCR"] != null)) {
                    base.Tables.Add(new RetraiteFCRDataTable(ds.Tables["RetraiteFCR"]));
                }
                if ((ds.Tables["RetraitFCREnAttente"] != null)) {
                    base.Tables.Add(new RetraitFCREnAttenteDataTable(ds.Tables["RetraitFCREnAttente"]));
                }
                if ((ds.Tables["RetenueMensuel"] != null)) {
                    base.Tables.Add(new RetenueMensuelDataTable(ds.Tables["RetenueMensuel"]));
                }
                if ((ds.Tables["RetenueMensuelResume"] != null)) {
                    base.Tables.Add(new RetenueMensuelResumeDataTable(ds.Tables["RetenueMensuelResume"]));
                }
                if ((ds.Tables["Societe"] != null)) {
                    base.Tables.Add(new SocieteDataTable(ds.Tables["Societe"]));
                }
                if ((ds.Tables["SituationFamiliale"] != null)) {
                    base.Tables.Add(new SituationFamilialeDataTable(ds.Tables["SituationFamiliale"]));
                }
                if ((ds.Tables["StatutAdherent"] != null)) {
                    base.Tables.Add(new StatutAdherentDataTable(ds.Tables["StatutAdherent"]));
                }
                if ((ds.Tables["Telephone"] != null)) {
                    base.Tables.Add(new TelephoneDataTable(ds.Tables["Telephone"]));
                }
                if ((ds.Tables["Titre"] != null)) {
                    base.Tables.Add(new TitreDataTable(ds.Tables["Titre"]));
                }
                if ((ds.Tables["TypeRetraiteFCR"] != null)) {
                    base.Tables.Add(new TypeRetraiteFCRDataTable(ds.Tables["TypeRetraiteFCR"]));
                }
                if ((ds.Tables["TVA"] != null)) {
                    base.Tables.Add(new TVADataTable(ds.Tables["TVA"]));
                }
                if ((ds.Tables["TypeDocument"] != null)) {
                    base.Tables.Add(new TypeDocumentDataTable(ds.Tables["TypeDocument"]));
                }
                if ((ds.Tables["TypeEcriture"] != null)) {
                    base.Tables.Add(new TypeEcritureDataTable(ds.Tables["TypeEcriture"]));
                }
                if ((ds.Tables["TypeOperation"] != null)) {
                    base.Tables.Add(new TypeOperationDataTable(ds.Tables["TypeOperation"]));
                }
                if ((ds.Tables["Utilisateur"] != null)) {
                    base.Tables.Add(new UtilisateurDataTable(ds.Tables["Utilisateur"]));
                }
                if ((ds.Tables["TypeUtilisateur"] != null)) {
                    base.Tables.Add(new TypeUtilisateurDataTable(ds.Tables["TypeUtilisateur"]));
                }
                if ((ds.Tables["TypeRemboursement"] != null)) {
                    base.Tables.Add(new TypeRemboursementDataTable(ds.Tables["TypeRemboursement"]));
                }
                if ((ds.Tables["ModeReglement"] != null)) {
                    base.Tables.Add(new ModeReglementDataTable(ds.Tables["ModeReglement"]));
                }
                if ((ds.Tables["TypeTelephone"] != null)) {
                    base.Tables.Add(new TypeTelephoneDataTable(ds.Tables["TypeTelephone"]));
                }
                if ((ds.Tables["InfoEtat"] != null)) {
                    base.Tables.Add(new InfoEtatDataTable(ds.Tables["InfoEtat"]));
                }
                if ((ds.Tables["InfoRelCpt"] != null)) {
                    base.Tables.Add(new InfoRelCptDataTable(ds.Tables["InfoRelCpt"]));
                }
                if ((ds.Tables["Pays"] != null)) {
                    base.Tables.Add(new PaysDataTable(ds.Tables["Pays"]));
                }
                if ((ds.Tables["ModifTempModeReglementPSP"] != null)) {
                    base.Tables.Add(new ModifTempModeReglementPSPDataTable(ds.Tables["ModifTempModeReglementPSP"]));
                }
                if ((ds.Tables["ModifTempModeReglementPret"] != null)) {
                    base.Tables.Add(new ModifTempModeReglementPretDataTable(ds.Tables["ModifTempModeReglementPret"]));
                }
                if ((ds.Tables["ModifTempModeReglementRetraite"] != null)) {
                    base.Tables.Add(new ModifTempModeReglementRetraiteDataTable(ds.Tables["ModifTempModeReglementRetraite"]));
                }
                if ((ds.Tables["ModifTmpMRgltPSPEnAttente"] != null)) {
                    base.Tables.Add(new ModifTmpMRgltPSPEnAttenteDataTable(ds.Tables["ModifTmpMRgltPSPEnAttente"]));
                }
                if ((ds.Tables["MAJMontantRetraite"] != null)) {
                    base.Tables.Add(new MAJMontantRetraiteDataTable(ds.Tables["MAJMontantRetraite"]));
                }
                if ((ds.Tables["RetenueResumeTotal"] != null)) {
                    base.Tables.Add(new RetenueResumeTotalDataTable(ds.Tables["RetenueResumeTotal"]));
                }
                if ((ds.Tables["SoldeAdherentDetail"] != null)) {
                    base.Tables.Add(new SoldeAdherentDetailDataTable(ds.Tables["SoldeAdherentDetail"]));
                }
                if ((ds.Tables["RetenueDetail"] != null)) {
                    base.Tables.Add(new RetenueDetailDataTable(ds.Tables["RetenueDetail"]));
                }
                if ((ds.Tables["Retenue"] != null)) {
                    base.Tables.Add(new RetenueDataTable(ds.Tables["Retenue"]));
                }
                if ((ds.Tables["CahierAdherent"] != null)) {
                    base.Tables.Add(new CahierAdherentDataTable(ds.Tables["CahierAdherent"]));
                }
                if ((ds.Tables["CahierRetraite"] != null)) {
                    base.Tables.Add(new CahierRetraiteDataTable(ds.Tables["CahierRetraite"]));
                }
                if ((ds.Tables["CahierPret"] != null)) {
                    base.Tables.Add(new CahierPretDataTable(ds.Tables["CahierPret"]));
                }
                if ((ds.Tables["InfoSociete"] != null)) {
                    base.Tables.Add(new InfoSocieteDataTable(ds.Tables["InfoSociete"]));
                }
                if ((ds.Tables["RemboursementAvoir"] != null)) {
                    base.Tables.Add(new RemboursementAvoirDataTable(ds.Tables["RemboursementAvoir"]));
                }
                if ((ds.Tables["SoldeBanque"] != null)) {
                    base.Tables.Add(new SoldeBanqueDataTable(ds.Tables["SoldeBanque"]));
                }
                if ((ds.Tables["SoldePreTraitementAnnuel"] != null)) {
                    base.Tables.Add(new SoldePreTraitementAnnuelDataTable(ds.Tables["SoldePreTraitementAnnuel"]));
                }
                if ((ds.Tables["SituationAdherent"] != null)) {
                    base.Tables.Add(new SituationAdherentDataTable(ds.Tables["SituationAdherent"]));
                }
                if ((ds.Tables["TypeAnalytique"] != null)) {
                    base.Tables.Add(new TypeAnalytiqueDataTable(ds.Tables["TypeAnalytique"]));
                }
                if ((ds.Tables["TraitementFCR"] != null)) {
                    base.Tables.Add(new TraitementFCRDataTable(ds.Tables["TraitementFCR"]));
                }
                if ((ds.Tables["BalanceCompte"] != null)) {
                    base.Tables.Add(new BalanceCompteDataTable(ds.Tables["BalanceCompte"]));
                }
                if ((ds.Tables["SoldeAdherent"] != null)) {
                    base.Tables.Add(new SoldeAdherentDataTable(ds.Tables["SoldeAdherent"]));
                }
                if ((ds.Tables["TraitementAnnuel"] != null)) {
                    base.Tables.Add(new TraitementAnnuelDataTable(ds.Tables["TraitementAnnuel"]));
                }
                if ((ds.Tables["TraitementAnnuel_Banque"] != null)) {
                    base.Tables.Add(new TraitementAnnuel_BanqueDataTable(ds.Tables["TraitementAnnuel_Banque"]));
                }
                if ((ds.Tables["TraitementAnnuel_Operation"] != null)) {
                    base.Tables.Add(new TraitementAnnuel_OperationDataTable(ds.Tables["TraitementAnnuel_Operation"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
    }
}

#pragma warning restore 1591
