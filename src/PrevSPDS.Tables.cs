// Hand-written table part of the typed DataSet PrevSPDS, in place of the designer's generated part:
// the 69 tables named in PrevSPDS.designer.cs with the columns the code uses, the table properties,
// InitVars(bool), and the column properties and typed rows the row classes in PrevSPDS.cs need.
namespace RalteNia
{
    using System;
    using System.Data;

    public partial class PrevSPDS
    {
        /// <summary>
        /// Builds an empty dataset whose tables are the typed classes nested below. Each table
        /// already holds the columns from its own constructor, and no relations or constraints
        /// between tables are added here.
        /// </summary>
        public PrevSPDS()
        {
            DataSetName = "PrevSPDS";
            // AddRange throws DuplicateNameException if two entries share a table name, so each
            // class must pass its own name to the base constructor. That name is also the key that
            // InitVars(bool) looks up.
            Tables.AddRange(new DataTable[] {
                new ApplicationDataTable(), new AdresseDataTable(), new AdherentDataTable(),
                new CompteBancaireDataTable(), new BeneficiaireDataTable(), new CodePostalDataTable(),
                new ContactDataTable(), new CotisantSupDataTable(), new DepartementDataTable(),
                new DocumentDataTable(), new EcheanceDataTable(), new EmailDataTable(), new EtatPretDataTable(),
                new EtatRetraiteFCRDataTable(), new MAJCotisationEnAttenteDataTable(),
                new MAJCotisationPSPDataTable(), new OperationDataTable(), new OperationBanqueDataTable(),
                new PersonneDataTable(), new VilleDataTable(), new VilleGlobalDataTable(), new PretDataTable(),
                new PretEnAttenteDataTable(), new RetraiteFCRDataTable(), new RetraitFCREnAttenteDataTable(),
                new RetenueMensuelDataTable(), new RetenueMensuelResumeDataTable(), new SocieteDataTable(),
                new SituationFamilialeDataTable(), new StatutAdherentDataTable(), new TelephoneDataTable(),
                new TitreDataTable(), new TypeRetraiteFCRDataTable(), new TVADataTable(), new TypeDocumentDataTable(),
                new TypeEcritureDataTable(), new TypeOperationDataTable(), new UtilisateurDataTable(),
                new TypeUtilisateurDataTable(), new TypeRemboursementDataTable(), new ModeReglementDataTable(),
                new TypeTelephoneDataTable(), new InfoEtatDataTable(), new InfoRelCptDataTable(), new PaysDataTable(),
                new ModifTempModeReglementPSPDataTable(), new ModifTempModeReglementPretDataTable(),
                new ModifTempModeReglementRetraiteDataTable(), new ModifTmpMRgltPSPEnAttenteDataTable(),
                new MAJMontantRetraiteDataTable(), new RetenueResumeTotalDataTable(),
                new SoldeAdherentDetailDataTable(), new RetenueDetailDataTable(), new RetenueDataTable(),
                new CahierAdherentDataTable(), new CahierRetraiteDataTable(), new CahierPretDataTable(),
                new InfoSocieteDataTable(), new RemboursementAvoirDataTable(), new SoldeBanqueDataTable(),
                new SoldePreTraitementAnnuelDataTable(), new SituationAdherentDataTable(),
                new TypeAnalytiqueDataTable(), new TraitementFCRDataTable(), new BalanceCompteDataTable(),
                new SoldeAdherentDataTable(), new TraitementAnnuelDataTable(), new TraitementAnnuel_BanqueDataTable(),
                new TraitementAnnuel_OperationDataTable() });
            InitVars();
        }

        // The tables look their columns up by name, so initTable finds nothing to refresh.
        internal void InitVars(bool initTable)
        {
            // Each line casts whatever the name lookup returns. A missing name yields null, which
            // leaves the field and its property null. A table of that name that is not the
            // matching typed class throws InvalidCastException. The name lookup falls back to a
            // case-insensitive match when no exact match exists.
            tableApplication = (ApplicationDataTable)Tables["Application"];
            tableAdresse = (AdresseDataTable)Tables["Adresse"];
            tableAdherent = (AdherentDataTable)Tables["Adherent"];
            tableCompteBancaire = (CompteBancaireDataTable)Tables["CompteBancaire"];
            tableBeneficiaire = (BeneficiaireDataTable)Tables["Beneficiaire"];
            tableCodePostal = (CodePostalDataTable)Tables["CodePostal"];
            tableContact = (ContactDataTable)Tables["Contact"];
            tableCotisantSup = (CotisantSupDataTable)Tables["CotisantSup"];
            tableDepartement = (DepartementDataTable)Tables["Departement"];
            tableDocument = (DocumentDataTable)Tables["Document"];
            tableEcheance = (EcheanceDataTable)Tables["Echeance"];
            tableEmail = (EmailDataTable)Tables["Email"];
            tableEtatPret = (EtatPretDataTable)Tables["EtatPret"];
            tableEtatRetraiteFCR = (EtatRetraiteFCRDataTable)Tables["EtatRetraiteFCR"];
            tableMAJCotisationEnAttente = (MAJCotisationEnAttenteDataTable)Tables["MAJCotisationEnAttente"];
            tableMAJCotisationPSP = (MAJCotisationPSPDataTable)Tables["MAJCotisationPSP"];
            tableOperation = (OperationDataTable)Tables["Operation"];
            tableOperationBanque = (OperationBanqueDataTable)Tables["OperationBanque"];
            tablePersonne = (PersonneDataTable)Tables["Personne"];
            tableVille = (VilleDataTable)Tables["Ville"];
            tableVilleGlobal = (VilleGlobalDataTable)Tables["VilleGlobal"];
            tablePret = (PretDataTable)Tables["Pret"];
            tablePretEnAttente = (PretEnAttenteDataTable)Tables["PretEnAttente"];
            tableRetraiteFCR = (RetraiteFCRDataTable)Tables["RetraiteFCR"];
            tableRetraitFCREnAttente = (RetraitFCREnAttenteDataTable)Tables["RetraitFCREnAttente"];
            tableRetenueMensuel = (RetenueMensuelDataTable)Tables["RetenueMensuel"];
            tableRetenueMensuelResume = (RetenueMensuelResumeDataTable)Tables["RetenueMensuelResume"];
            tableSociete = (SocieteDataTable)Tables["Societe"];
            tableSituationFamiliale = (SituationFamilialeDataTable)Tables["SituationFamiliale"];
            tableStatutAdherent = (StatutAdherentDataTable)Tables["StatutAdherent"];
            tableTelephone = (TelephoneDataTable)Tables["Telephone"];
            tableTitre = (TitreDataTable)Tables["Titre"];
            tableTypeRetraiteFCR = (TypeRetraiteFCRDataTable)Tables["TypeRetraiteFCR"];
            tableTVA = (TVADataTable)Tables["TVA"];
            tableTypeDocument = (TypeDocumentDataTable)Tables["TypeDocument"];
            tableTypeEcriture = (TypeEcritureDataTable)Tables["TypeEcriture"];
            tableTypeOperation = (TypeOperationDataTable)Tables["TypeOperation"];
            tableUtilisateur = (UtilisateurDataTable)Tables["Utilisateur"];
            tableTypeUtilisateur = (TypeUtilisateurDataTable)Tables["TypeUtilisateur"];
            tableTypeRemboursement = (TypeRemboursementDataTable)Tables["TypeRemboursement"];
            tableModeReglement = (ModeReglementDataTable)Tables["ModeReglement"];
            tableTypeTelephone = (TypeTelephoneDataTable)Tables["TypeTelephone"];
            tableInfoEtat = (InfoEtatDataTable)Tables["InfoEtat"];
            tableInfoRelCpt = (InfoRelCptDataTable)Tables["InfoRelCpt"];
            tablePays = (PaysDataTable)Tables["Pays"];
            tableModifTempModeReglementPSP = (ModifTempModeReglementPSPDataTable)Tables["ModifTempModeReglementPSP"];
            tableModifTempModeReglementPret = (ModifTempModeReglementPretDataTable)Tables["ModifTempModeReglementPret"];
            tableModifTempModeReglementRetraite = (ModifTempModeReglementRetraiteDataTable)Tables["ModifTempModeReglementRetraite"];
            tableModifTmpMRgltPSPEnAttente = (ModifTmpMRgltPSPEnAttenteDataTable)Tables["ModifTmpMRgltPSPEnAttente"];
            tableMAJMontantRetraite = (MAJMontantRetraiteDataTable)Tables["MAJMontantRetraite"];
            tableRetenueResumeTotal = (RetenueResumeTotalDataTable)Tables["RetenueResumeTotal"];
            tableSoldeAdherentDetail = (SoldeAdherentDetailDataTable)Tables["SoldeAdherentDetail"];
            tableRetenueDetail = (RetenueDetailDataTable)Tables["RetenueDetail"];
            tableRetenue = (RetenueDataTable)Tables["Retenue"];
            tableCahierAdherent = (CahierAdherentDataTable)Tables["CahierAdherent"];
            tableCahierRetraite = (CahierRetraiteDataTable)Tables["CahierRetraite"];
            tableCahierPret = (CahierPretDataTable)Tables["CahierPret"];
            tableInfoSociete = (InfoSocieteDataTable)Tables["InfoSociete"];
            tableRemboursementAvoir = (RemboursementAvoirDataTable)Tables["RemboursementAvoir"];
            tableSoldeBanque = (SoldeBanqueDataTable)Tables["SoldeBanque"];
            tableSoldePreTraitementAnnuel = (SoldePreTraitementAnnuelDataTable)Tables["SoldePreTraitementAnnuel"];
            tableSituationAdherent = (SituationAdherentDataTable)Tables["SituationAdherent"];
            tableTypeAnalytique = (TypeAnalytiqueDataTable)Tables["TypeAnalytique"];
            tableTraitementFCR = (TraitementFCRDataTable)Tables["TraitementFCR"];
            tableBalanceCompte = (BalanceCompteDataTable)Tables["BalanceCompte"];
            tableSoldeAdherent = (SoldeAdherentDataTable)Tables["SoldeAdherent"];
            tableTraitementAnnuel = (TraitementAnnuelDataTable)Tables["TraitementAnnuel"];
            tableTraitementAnnuel_Banque = (TraitementAnnuel_BanqueDataTable)Tables["TraitementAnnuel_Banque"];
            // This lookup names the last table the constructor adds. Any table added to the
            // constructor list needs its own line here plus a field and a property; otherwise its
            // property stays null.
            tableTraitementAnnuel_Operation = (TraitementAnnuel_OperationDataTable)Tables["TraitementAnnuel_Operation"];
        }

        /// <summary>
        /// base.Clone copies the schema, not the rows, into a new object of the runtime type. The
        /// cast therefore holds, but it relies on the public parameterless constructor above.
        /// InitVars is called on the copy before it is returned.
        /// </summary>
        public override DataSet Clone()
        {
            PrevSPDS ds = (PrevSPDS)base.Clone();
            ds.InitVars();
            return ds;
        }

        /// <summary>
        /// The fields below are assigned only in InitVars(bool). Each property returns the cached
        /// reference without a lookup, so it reflects the Tables collection only as of the last
        /// time those fields were set.
        /// </summary>
        private ApplicationDataTable tableApplication; public ApplicationDataTable Application { get { return tableApplication; } }
        private AdresseDataTable tableAdresse; public AdresseDataTable Adresse { get { return tableAdresse; } }
        private AdherentDataTable tableAdherent; public AdherentDataTable Adherent { get { return tableAdherent; } }
        private CompteBancaireDataTable tableCompteBancaire; public CompteBancaireDataTable CompteBancaire { get { return tableCompteBancaire; } }
        private BeneficiaireDataTable tableBeneficiaire; public BeneficiaireDataTable Beneficiaire { get { return tableBeneficiaire; } }
        private CodePostalDataTable tableCodePostal; public CodePostalDataTable CodePostal { get { return tableCodePostal; } }
        private ContactDataTable tableContact; public ContactDataTable Contact { get { return tableContact; } }
        private CotisantSupDataTable tableCotisantSup; public CotisantSupDataTable CotisantSup { get { return tableCotisantSup; } }
        private DepartementDataTable tableDepartement; public DepartementDataTable Departement { get { return tableDepartement; } }
        private DocumentDataTable tableDocument; public DocumentDataTable Document { get { return tableDocument; } }
        private EcheanceDataTable tableEcheance; public EcheanceDataTable Echeance { get { return tableEcheance; } }
        private EmailDataTable tableEmail; public EmailDataTable Email { get { return tableEmail; } }
        private EtatPretDataTable tableEtatPret; public EtatPretDataTable EtatPret { get { return tableEtatPret; } }
        private EtatRetraiteFCRDataTable tableEtatRetraiteFCR; public EtatRetraiteFCRDataTable EtatRetraiteFCR { get { return tableEtatRetraiteFCR; } }
        private MAJCotisationEnAttenteDataTable tableMAJCotisationEnAttente; public MAJCotisationEnAttenteDataTable MAJCotisationEnAttente { get { return tableMAJCotisationEnAttente; } }
        private MAJCotisationPSPDataTable tableMAJCotisationPSP; public MAJCotisationPSPDataTable MAJCotisationPSP { get { return tableMAJCotisationPSP; } }
        private OperationDataTable tableOperation; public OperationDataTable Operation { get { return tableOperation; } }
        private OperationBanqueDataTable tableOperationBanque; public OperationBanqueDataTable OperationBanque { get { return tableOperationBanque; } }
        private PersonneDataTable tablePersonne; public PersonneDataTable Personne { get { return tablePersonne; } }
        private VilleDataTable tableVille; public VilleDataTable Ville { get { return tableVille; } }
        private VilleGlobalDataTable tableVilleGlobal; public VilleGlobalDataTable VilleGlobal { get { return tableVilleGlobal; } }
        private PretDataTable tablePret; public PretDataTable Pret { get { return tablePret; } }
        private PretEnAttenteDataTable tablePretEnAttente; public PretEnAttenteDataTable PretEnAttente { get { return tablePretEnAttente; } }
        private RetraiteFCRDataTable tableRetraiteFCR; public RetraiteFCRDataTable RetraiteFCR { get { return tableRetraiteFCR; } }
        private RetraitFCREnAttenteDataTable tableRetraitFCREnAttente; public RetraitFCREnAttenteDataTable RetraitFCREnAttente { get { return tableRetraitFCREnAttente; } }
        private RetenueMensuelDataTable tableRetenueMensuel; public RetenueMensuelDataTable RetenueMensuel { get { return tableRetenueMensuel; } }
        private RetenueMensuelResumeDataTable tableRetenueMensuelResume; public RetenueMensuelResumeDataTable RetenueMensuelResume { get { return tableRetenueMensuelResume; } }
        private SocieteDataTable tableSociete; public SocieteDataTable Societe { get { return tableSociete; } }
        private SituationFamilialeDataTable tableSituationFamiliale; public SituationFamilialeDataTable SituationFamiliale { get { return tableSituationFamiliale; } }
        private StatutAdherentDataTable tableStatutAdherent; public StatutAdherentDataTable StatutAdherent { get { return tableStatutAdherent; } }
        private TelephoneDataTable tableTelephone; public TelephoneDataTable Telephone { get { return tableTelephone; } }
        private TitreDataTable tableTitre; public TitreDataTable Titre { get { return tableTitre; } }
        private TypeRetraiteFCRDataTable tableTypeRetraiteFCR; public TypeRetraiteFCRDataTable TypeRetraiteFCR { get { return tableTypeRetraiteFCR; } }
        private TVADataTable tableTVA; public TVADataTable TVA { get { return tableTVA; } }
        private TypeDocumentDataTable tableTypeDocument; public TypeDocumentDataTable TypeDocument { get { return tableTypeDocument; } }
        private TypeEcritureDataTable tableTypeEcriture; public TypeEcritureDataTable TypeEcriture { get { return tableTypeEcriture; } }
        private TypeOperationDataTable tableTypeOperation; public TypeOperationDataTable TypeOperation { get { return tableTypeOperation; } }
        private UtilisateurDataTable tableUtilisateur; public UtilisateurDataTable Utilisateur { get { return tableUtilisateur; } }
        private TypeUtilisateurDataTable tableTypeUtilisateur; public TypeUtilisateurDataTable TypeUtilisateur { get { return tableTypeUtilisateur; } }
        private TypeRemboursementDataTable tableTypeRemboursement; public TypeRemboursementDataTable TypeRemboursement { get { return tableTypeRemboursement; } }
        private ModeReglementDataTable tableModeReglement; public ModeReglementDataTable ModeReglement { get { return tableModeReglement; } }
        private TypeTelephoneDataTable tableTypeTelephone; public TypeTelephoneDataTable TypeTelephone { get { return tableTypeTelephone; } }
        private InfoEtatDataTable tableInfoEtat; public InfoEtatDataTable InfoEtat { get { return tableInfoEtat; } }
        private InfoRelCptDataTable tableInfoRelCpt; public InfoRelCptDataTable InfoRelCpt { get { return tableInfoRelCpt; } }
        private PaysDataTable tablePays; public PaysDataTable Pays { get { return tablePays; } }
        private ModifTempModeReglementPSPDataTable tableModifTempModeReglementPSP; public ModifTempModeReglementPSPDataTable ModifTempModeReglementPSP { get { return tableModifTempModeReglementPSP; } }
        private ModifTempModeReglementPretDataTable tableModifTempModeReglementPret; public ModifTempModeReglementPretDataTable ModifTempModeReglementPret { get { return tableModifTempModeReglementPret; } }
        private ModifTempModeReglementRetraiteDataTable tableModifTempModeReglementRetraite; public ModifTempModeReglementRetraiteDataTable ModifTempModeReglementRetraite { get { return tableModifTempModeReglementRetraite; } }
        private ModifTmpMRgltPSPEnAttenteDataTable tableModifTmpMRgltPSPEnAttente; public ModifTmpMRgltPSPEnAttenteDataTable ModifTmpMRgltPSPEnAttente { get { return tableModifTmpMRgltPSPEnAttente; } }
        private MAJMontantRetraiteDataTable tableMAJMontantRetraite; public MAJMontantRetraiteDataTable MAJMontantRetraite { get { return tableMAJMontantRetraite; } }
        private RetenueResumeTotalDataTable tableRetenueResumeTotal; public RetenueResumeTotalDataTable RetenueResumeTotal { get { return tableRetenueResumeTotal; } }
        private SoldeAdherentDetailDataTable tableSoldeAdherentDetail; public SoldeAdherentDetailDataTable SoldeAdherentDetail { get { return tableSoldeAdherentDetail; } }
        private RetenueDetailDataTable tableRetenueDetail; public RetenueDetailDataTable RetenueDetail { get { return tableRetenueDetail; } }
        private RetenueDataTable tableRetenue; public RetenueDataTable Retenue { get { return tableRetenue; } }
        private CahierAdherentDataTable tableCahierAdherent; public CahierAdherentDataTable CahierAdherent { get { return tableCahierAdherent; } }
        private CahierRetraiteDataTable tableCahierRetraite; public CahierRetraiteDataTable CahierRetraite { get { return tableCahierRetraite; } }
        private CahierPretDataTable tableCahierPret; public CahierPretDataTable CahierPret { get { return tableCahierPret; } }
        private InfoSocieteDataTable tableInfoSociete; public InfoSocieteDataTable InfoSociete { get { return tableInfoSociete; } }
        private RemboursementAvoirDataTable tableRemboursementAvoir; public RemboursementAvoirDataTable RemboursementAvoir { get { return tableRemboursementAvoir; } }
        private SoldeBanqueDataTable tableSoldeBanque; public SoldeBanqueDataTable SoldeBanque { get { return tableSoldeBanque; } }
        private SoldePreTraitementAnnuelDataTable tableSoldePreTraitementAnnuel; public SoldePreTraitementAnnuelDataTable SoldePreTraitementAnnuel { get { return tableSoldePreTraitementAnnuel; } }
        private SituationAdherentDataTable tableSituationAdherent; public SituationAdherentDataTable SituationAdherent { get { return tableSituationAdherent; } }
        private TypeAnalytiqueDataTable tableTypeAnalytique; public TypeAnalytiqueDataTable TypeAnalytique { get { return tableTypeAnalytique; } }
        private TraitementFCRDataTable tableTraitementFCR; public TraitementFCRDataTable TraitementFCR { get { return tableTraitementFCR; } }
        private BalanceCompteDataTable tableBalanceCompte; public BalanceCompteDataTable BalanceCompte { get { return tableBalanceCompte; } }
        private SoldeAdherentDataTable tableSoldeAdherent; public SoldeAdherentDataTable SoldeAdherent { get { return tableSoldeAdherent; } }
        private TraitementAnnuelDataTable tableTraitementAnnuel; public TraitementAnnuelDataTable TraitementAnnuel { get { return tableTraitementAnnuel; } }
        private TraitementAnnuel_BanqueDataTable tableTraitementAnnuel_Banque; public TraitementAnnuel_BanqueDataTable TraitementAnnuel_Banque { get { return tableTraitementAnnuel_Banque; } }
        private TraitementAnnuel_OperationDataTable tableTraitementAnnuel_Operation; public TraitementAnnuel_OperationDataTable TraitementAnnuel_Operation { get { return tableTraitementAnnuel_Operation; } }

        /// <summary>
        /// Shared part of the tables: builds the columns from a list "Name:type,..." and copies the
        /// settings of a table read from XML (ReadXmlSerializable).
        /// </summary>
        public abstract class PrevSPDSTable : DataTable
        {
            /// <summary>
            /// Builds the columns from a comma-separated list of Name:type entries before any rows
            /// exist. For example "IdTypeTel:int,Libelle:string" splits into two entries, then each
            /// into a name and a type. That gives an Int32 column IdTypeTel at ordinal 0 and a
            /// String column Libelle at ordinal 1. The derived classes join their lists with +, so
            /// each piece must start or end exactly at a comma.
            /// </summary>
            protected PrevSPDSTable(string tableName, string columns) : base(tableName)
            {
                // Without this test, an empty list would split into one empty entry. Indexing that
                // entry's missing type part would then throw IndexOutOfRangeException.
                if (columns.Length == 0) return;
                foreach (string col in columns.Split(','))
                {
                    // Names and types are used exactly as written, with no trimming. A space after
                    // a comma becomes part of the column name, a type written as " int" falls
                    // through to string, and an entry with no colon throws. A second colon and
                    // anything after it are ignored.
                    string[] nameType = col.Split(':');
                    // Columns are added in list order, which fixes each column's ordinal, so any
                    // code reading by index depends on that order. Each column keeps the
                    // DataColumn defaults: it accepts DBNull and has no default value. Repeating a
                    // name makes Columns.Add throw DuplicateNameException.
                    Columns.Add(nameType[0], ColumnType(nameType[1]));
                }
            }

            /// <summary>
            /// Maps the type part of an entry to a CLR type by exact, case-sensitive comparison:
            /// "int" gives Int32, "decimal" Decimal, "DateTime" DateTime, "bool" Boolean and
            /// "byte[]" a byte array. Any other word, such as "Int" or "date", quietly gives
            /// string, so a typo shows up only as a string column.
            /// </summary>
            private static Type ColumnType(string type)
            {
                switch (type)
                {
                    case "int": return typeof(int);
                    case "decimal": return typeof(decimal);
                    case "DateTime": return typeof(DateTime);
                    case "bool": return typeof(bool);
                    case "byte[]": return typeof(byte[]);
                    default: return typeof(string);
                }
            }

            /// <summary>
            /// Copies table-level settings from another table onto this typed table, which already
            /// has its columns from the list. No rows and no columns of the source are copied.
            /// </summary>
            protected void CopyFrom(DataTable table)
            {
                // The source's name replaces the one given to the base constructor, so the typed
                // table takes whatever name the source carries.
                TableName = table.TableName;
                // CaseSensitive is set only when the source stands alone or differs from its own
                // DataSet. When the two match, leaving it unset lets this table keep following the
                // DataSet it is added to, instead of pinning it to one value.
                if (table.DataSet == null || table.CaseSensitive != table.DataSet.CaseSensitive) CaseSensitive = table.CaseSensitive;
                // Locales are compared by their ToString text, which is the culture name. So fr-FR
                // against fr-FR counts as equal, and the same rule as for CaseSensitive applies.
                if (table.DataSet == null || table.Locale.ToString() != table.DataSet.Locale.ToString()) Locale = table.Locale;
                if (table.DataSet == null || table.Namespace != table.DataSet.Namespace) Namespace = table.Namespace;
                // Prefix and MinimumCapacity are copied whatever their values, with no comparison
                // against the DataSet.
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Counts Rows, which still includes rows marked Deleted until changes are accepted, so
            /// Count does not drop right after row.Delete().
            /// </summary>
            public int Count { get { return Rows.Count; } }
        }

        public partial class ApplicationDataTable : PrevSPDSTable
        {
            /// <summary>
            /// The empty list leaves this table with no columns at all; it gains columns only when
            /// something adds them later. The same holds for every table below whose constructor
            /// passes an empty list.
            /// </summary>
            public ApplicationDataTable() : base("Application", "") { }
            /// <summary>
            /// Runs the public constructor first, so the columns come from the list, then takes the
            /// source's settings through CopyFrom. The table classes below all repeat this same
            /// pair of constructors.
            /// </summary>
            internal ApplicationDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class AdresseDataTable : PrevSPDSTable
        {
            /// <summary>
            /// IdPersonne comes first, so it sits at ordinal 0, and IdAdresse sits at ordinal 5.
            /// CodePostal and NomVille are plain text columns stored next to the numeric
            /// IdCodePostal, and nothing here ties them together.
            /// </summary>
            public AdresseDataTable() : base("Adresse", "IdPersonne:int,IdCodePostal:int,AdLg1:string,AdLg2:string,"
                + "Actif:bool,IdAdresse:int,CodePostal:string,NomVille:string") { }
            internal AdresseDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class AdherentDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Twenty-six columns: money amounts such as Contribution, CotisationMensuelle and the
            /// MntAvoir and MntInteret fields are decimal, DateAdhesion and DateNaissance are
            /// DateTime, and Code and OldCode are both strings. None of these tables declares a
            /// primary key, so Rows.Find throws MissingPrimaryKeyException unless PrimaryKey is
            /// assigned first.
            /// </summary>
            public AdherentDataTable() : base("Adherent", "IdPersonne:int,IdStatutAdh:int,Code:string,"
                + "NumCptTier:string,Affectation:string,AdhRetraiteFCR:bool,LoginWeb:string,PwdWeb:string,"
                + "DateAdhesion:DateTime,Contribution:decimal,PremiereMise:decimal,Fonctionnement:decimal,"
                + "CotisationMensuelle:decimal,IdModeReglementPSP:int,MntAvoir3112:decimal,MntInteret:decimal,"
                + "MntInteretTotal:decimal,MntTotalAvoir:decimal,Actif:bool,OldCode:string,IdAdherent:int,"
                + "Adherent:string,DateNaissance:DateTime,ModeReglementPSP:string,Nom:string,"
                + "Prenom:string") { }
            internal AdherentDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class CompteBancaireDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Every bank identifier is text, including CodeBanque, CodeAgence, NumCompte and
            /// CleRIB, so leading zeros are kept. The IBAN is split over seven string columns,
            /// IBAN01 to IBAN07, rather than held in one.
            /// </summary>
            public CompteBancaireDataTable() : base("CompteBancaire", "IdPersonne:int,Banque:string,Libelle:string,"
                + "CodeBanque:string,CodeAgence:string,NumCompte:string,CleRIB:string,IBAN01:string,IBAN02:string,"
                + "IBAN03:string,IBAN04:string,IBAN05:string,IBAN06:string,IBAN07:string,BIC:string,"
                + "IdCompteBancaire:int") { }
            internal CompteBancaireDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class BeneficiaireDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Shares its shape with CotisantSup below: two int ids, then Commentaire, a text
            /// column named after the table, Nom and Prenom.
            /// </summary>
            public BeneficiaireDataTable() : base("Beneficiaire", "IdPersonne:int,IdBeneficiaire:int,"
                + "Commentaire:string,Beneficiaire:string,Nom:string,Prenom:string") { }
            internal BeneficiaireDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class CodePostalDataTable : PrevSPDSTable
        {
            public CodePostalDataTable() : base("CodePostal", "") { }
            internal CodePostalDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class ContactDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Principal is a bool column. As in every table here, a new row leaves it DBNull until
            /// it is set, so readers must test for DBNull before casting.
            /// </summary>
            public ContactDataTable() : base("Contact", "IdPersonne:int,IdContact:int,Commentaire:string,"
                + "Principal:bool,Contact:string") { }
            internal ContactDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class CotisantSupDataTable : PrevSPDSTable
        {
            public CotisantSupDataTable() : base("CotisantSup", "IdAdherent:int,IdCotisant:int,Commentaire:string,"
                + "Cotisant:string,Nom:string,Prenom:string") { }
            internal CotisantSupDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class DepartementDataTable : PrevSPDSTable
        {
            public DepartementDataTable() : base("Departement", "") { }
            internal DepartementDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class DocumentDataTable : PrevSPDSTable
        {
            /// <summary>
            /// DateDelivrance and DateFinValid are DateTime and Chemin is a plain string. A
            /// document without one of these dates keeps DBNull there, and casting that DBNull
            /// straight to DateTime throws InvalidCastException.
            /// </summary>
            public DocumentDataTable() : base("Document", "IdPersonne:int,IdTypeDocument:int,Chemin:string,"
                + "Commentaire:string,DateDelivrance:DateTime,DateFinValid:DateTime,IdDocument:int") { }
            internal DocumentDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class EcheanceDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Numero is int here, unlike Pret.Numero, which is a string. Solde is a bool flag,
            /// while the amount sits in the decimal SoldeRestantDu, alongside the IdPret and
            /// IdOperation columns.
            /// </summary>
            public EcheanceDataTable() : base("Echeance", "IdPret:int,IdOperation:int,Numero:int,Montant:decimal,"
                + "SoldeRestantDu:decimal,Solde:bool,DateEcheance:DateTime,IdEcheance:int,IdAdherent:int") { }
            internal EcheanceDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class EmailDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Actif is bool, as in Telephone and Adresse, so the same DBNull test applies before
            /// any Convert.ToBoolean.
            /// </summary>
            public EmailDataTable() : base("Email", "IdPersonne:int,Email:string,Actif:bool,IdEmail:int") { }
            internal EmailDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class EtatPretDataTable : PrevSPDSTable
        {
            /// <summary>
            /// This and several lookup tables below pair an int id with a Libelle string, the shape
            /// a ComboBox needs for ValueMember and DisplayMember binding.
            /// </summary>
            public EtatPretDataTable() : base("EtatPret", "IdEtatPret:int,Libelle:string") { }
            internal EtatPretDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class EtatRetraiteFCRDataTable : PrevSPDSTable
        {
            public EtatRetraiteFCRDataTable() : base("EtatRetraiteFCR", "IdEtatRetraiteFCR:int,Libelle:string") { }
            internal EtatRetraiteFCRDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class MAJCotisationEnAttenteDataTable : PrevSPDSTable
        {
            public MAJCotisationEnAttenteDataTable() : base("MAJCotisationEnAttente", "") { }
            internal MAJCotisationEnAttenteDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class MAJCotisationPSPDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Besides DateEffet and DateFin, it carries DateApplication, DateActivation and
            /// DateDesactivation, all DateTime, with its own id IdMAJCotPSP fifth in the list.
            /// </summary>
            public MAJCotisationPSPDataTable() : base("MAJCotisationPSP", "IdAdherent:int,Montant:decimal,"
                + "DateEffet:DateTime,DateFin:DateTime,IdMAJCotPSP:int,DateApplication:DateTime,"
                + "DateActivation:DateTime,DateDesactivation:DateTime") { }
            internal MAJCotisationPSPDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class OperationDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Twenty-two columns. Debit and Credit are separate decimal amounts, and Solde and
            /// TypeOperation come last, after the ids IdOperation, IdCompteBanque, IdRembAvoir and
            /// IdOp_Find.
            /// </summary>
            public OperationDataTable() : base("Operation", "IdAdherent:int,IdCotisant:int,IdRetDetail:int,"
                + "NumPiece:string,Libelle:string,Debit:decimal,Credit:decimal,DateOp:DateTime,DateEch:DateTime,"
                + "IdModeReglement:int,IdTypeOperation:int,IdTypeEcriture:int,CLettrage:string,DateLettrage:DateTime,"
                + "Commentaire:string,IdOperation:int,IdCompteBanque:int,IdRembAvoir:int,IdOp_Find:int,Sel:int,"
                + "Solde:decimal,TypeOperation:string")
            {
                // New entries get negative ids until saved, so the rows that point at them (IdOp, IdOp_Find) keep the link.
                Columns["IdOperation"].AutoIncrement = true;
                // A seed and step of -1 give the first new row -1, the next -2, then -3, so new
                // ids stay clear of loaded ids as long as those are positive. The column lookup
                // works only because the base constructor has already built IdOperation from the
                // list; renaming it there would make Columns["IdOperation"] return null here.
                Columns["IdOperation"].AutoIncrementSeed = -1;
                Columns["IdOperation"].AutoIncrementStep = -1;
            }
            internal OperationDataTable(DataTable table) : this() { CopyFrom(table); }
            /// <summary>
            /// Every row this table creates, whether by NewRow or while being filled, is built here
            /// as an OperationRow. GetRowType must name the same class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OperationRow(builder); }
            protected override Type GetRowType() { return typeof(OperationRow); }
        }

        public partial class OperationBanqueDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Its own id IdOpBQ gets no auto-increment, unlike Operation, so a new row leaves it
            /// DBNull until a value is assigned. It also carries IdTypeAnalytique and
            /// TypeAnalytique, which Operation lacks.
            /// </summary>
            public OperationBanqueDataTable() : base("OperationBanque", "IdCompteBancaire:int,NumPiece:string,"
                + "Libelle:string,Debit:decimal,Credit:decimal,DateOp:DateTime,DateEch:DateTime,IdModeReglement:int,"
                + "IdTypeOperation:int,IdTypeEcriture:int,IdTypeAnalytique:int,CLettrage:string,"
                + "DateLettrage:DateTime,Commentaire:string,IdOpBQ:int,Solde:decimal,TypeAnalytique:string") { }
            internal OperationBanqueDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class PersonneDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Photo is the only byte[] column in the dataset. It holds raw bytes and stays DBNull
            /// on a row where it has not been set.
            /// </summary>
            public PersonneDataTable() : base("Personne", "IdTitre:int,IdSituationFam:int,Nom:string,"
                + "NomJeuneFille:string,Prenom:string,Prenom2:string,Siret:string,SiteWeb:string,NumSS:string,"
                + "DateNaissance:DateTime,LieuNaissance:string,Photo:byte[],IdPersonne:int,Personne:string,"
                + "Physique:bool") { }
            internal PersonneDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class VilleDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Only NomVille, IdDepartement and IdVille. The Departement table above is built with
            /// an empty list, so its columns come only from whatever fills it.
            /// </summary>
            public VilleDataTable() : base("Ville", "NomVille:string,IdDepartement:int,IdVille:int") { }
            internal VilleDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class VilleGlobalDataTable : PrevSPDSTable
        {
            public VilleGlobalDataTable() : base("VilleGlobal", "") { }
            internal VilleGlobalDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class PretDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Thirty columns. Rates such as TauxInteret are decimal like the amounts, counts such
            /// as NbMensualite, NbMoisReport and NbEchRestante are int, and Numero and
            /// NumAncienPret are strings. New and Sel come last, as bool and int.
            /// </summary>
            public PretDataTable() : base("Pret", "IdAdherent:int,IdOpBQ:int,IdAncienPret:int,IdEtatPret:int,"
                + "IdModeReglement:int,Numero:string,NbMensualite:int,NbMoisReport:int,DateDemande:DateTime,"
                + "DateValidation:DateTime,DateDebEch:DateTime,DateDernEch:DateTime,Montant:decimal,"
                + "MntRachat:decimal,Fonctionnement:decimal,MntAssurance:decimal,FraisAssurance:decimal,"
                + "TauxInteret:decimal,MntInteret:decimal,TauxInteretSup:decimal,MntInteretSup:decimal,"
                + "MntEcheance:decimal,MntResteNet:decimal,IdPret:int,EtatPret:string,NbEchRestante:int,"
                + "NbEcheance:int,New:bool,NumAncienPret:string,Sel:int") { }
            internal PretDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class PretEnAttenteDataTable : PrevSPDSTable
        {
            public PretEnAttenteDataTable() : base("PretEnAttente", "") { }
            internal PretEnAttenteDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class RetraiteFCRDataTable : PrevSPDSTable
        {
            /// <summary>
            /// NumContrat is text and MntCotisation decimal. Cotisant, EtatRetraiteFCR and
            /// TypeRetraiteFCR are string columns stored beside their int ids.
            /// </summary>
            public RetraiteFCRDataTable() : base("RetraiteFCR", "IdAdherent:int,IdCotisant:int,IdTypeRetraiteFCR:int,"
                + "IdEtatRetraiteFCR:int,IdModeReglement:int,DateSouscription:DateTime,DateApplication:DateTime,"
                + "NumContrat:string,MntCotisation:decimal,IdRetraiteFCR:int,Cotisant:string,EtatRetraiteFCR:string,"
                + "TypeRetraiteFCR:string") { }
            internal RetraiteFCRDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class RetraitFCREnAttenteDataTable : PrevSPDSTable
        {
            public RetraitFCREnAttenteDataTable() : base("RetraitFCREnAttente", "") { }
            internal RetraitFCREnAttenteDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class RetenueMensuelDataTable : PrevSPDSTable
        {
            public RetenueMensuelDataTable() : base("RetenueMensuel", "") { }
            internal RetenueMensuelDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class RetenueMensuelResumeDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Amounts come in pairs ending Inf and CHQ for TT, PSP, FCR, Pret and FCRExt, ten
            /// decimal columns in all. They sit next to NumPret, DateDebPret and DateFinPret.
            /// </summary>
            public RetenueMensuelResumeDataTable() : base("RetenueMensuelResume", "DateNaissance:DateTime,"
                + "Code:string,Nom:string,Prenom:string,DateMVT:DateTime,MntTTInf:decimal,MntTTCHQ:decimal,"
                + "MntPSPInf:decimal,MntPSPCHQ:decimal,MntFCRInf:decimal,MntFCRCHQ:decimal,MntPretInf:decimal,"
                + "MntPretCHQ:decimal,NumPret:string,DateDebPret:DateTime,DateFinPret:DateTime,MntFCRExtInf:decimal,"
                + "MntFCRExtCHQ:decimal") { }
            internal RetenueMensuelResumeDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class SocieteDataTable : PrevSPDSTable
        {
            /// <summary>
            /// NumAdherent, NumPret and NumRembAv are int columns, each listed beside a string
            /// Prefix column and a bool Cpt column. PortSMTP is int, while SrvSMTP sits near the
            /// end of the list.
            /// </summary>
            public SocieteDataTable() : base("Societe", "IdPersonne:int,IdCBRetenue:int,IdCBCHQPret:int,"
                + "LoginSMTP:string,PwdSMTP:string,PortSMTP:int,CptAdherent:bool,NumAdherent:int,"
                + "PrefixNumAdherent:string,CptPret:bool,PrefixNumPret:string,NumPret:int,CptNumRembAv:bool,"
                + "PrefixNumRembAv:string,NumRembAv:int,PSPMntContribution:decimal,PSP1ErMise:decimal,"
                + "PSPTauxInteret:decimal,PSPFraisFct:decimal,PSPCotisMin:decimal,PSPCotisMax:decimal,"
                + "PretTxIntNormal:decimal,PretTxIntSupp:decimal,PretTaxeAss:decimal,PretFraisFct:decimal,"
                + "FraisRembPretAvoir:decimal,FraisRembMutation:decimal,FraisRembDemExc:decimal,"
                + "FraisRembPartielPSP1:decimal,FraisRembPartielPSP2:decimal,FraisFct:decimal,IdSociete:int,"
                + "SrvSMTP:string,Nom:string,BanqueRetenue:string,BanqueCHQPret:string") { }
            internal SocieteDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class SituationFamilialeDataTable : PrevSPDSTable
        {
            public SituationFamilialeDataTable() : base("SituationFamiliale", "IdSituationFam:int,Libelle:string") { }
            internal SituationFamilialeDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class StatutAdherentDataTable : PrevSPDSTable
        {
            public StatutAdherentDataTable() : base("StatutAdherent", "IdStatutAdh:int,Libelle:string") { }
            internal StatutAdherentDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class TelephoneDataTable : PrevSPDSTable
        {
            /// <summary>
            /// FrmTelephone reads and writes IdTypeTel, Numero and Actif on rows of this shape.
            /// Because Actif is bool and starts as DBNull on a new row, the form shows such a row
            /// as active.
            /// </summary>
            public TelephoneDataTable() : base("Telephone", "IdPersonne:int,IdTypeTel:int,Numero:string,Actif:bool,"
                + "IdTelephone:int") { }
            internal TelephoneDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class TitreDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Physique also appears as a bool column in Personne and Utilisateur.
            /// </summary>
            public TitreDataTable() : base("Titre", "IdTitre:int,Libelle:string,Physique:bool") { }
            internal TitreDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class TypeRetraiteFCRDataTable : PrevSPDSTable
        {
            public TypeRetraiteFCRDataTable() : base("TypeRetraiteFCR", "IdTypeRetraiteFCR:int,Libelle:string") { }
            internal TypeRetraiteFCRDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class TVADataTable : PrevSPDSTable
        {
            /// <summary>
            /// Both columns are text. Like the next three tables and Utilisateur, this one adds
            /// column properties and a typed row.
            /// </summary>
            public TVADataTable() : base("TVA", "InfoTVA:string,Commentaire:string") { }
            internal TVADataTable(DataTable table) : this() { CopyFrom(table); }
            /// <summary>
            /// Looked up by name on every call rather than cached, so the property returns null if
            /// the column is removed or renamed.
            /// </summary>
            internal DataColumn InfoTVAColumn { get { return Columns["InfoTVA"]; } }
            internal DataColumn CommentaireColumn { get { return Columns["Commentaire"]; } }
            /// <summary>
            /// Rows come out as TVARow, whose constructor casts Table to TVADataTable; that cast
            /// holds because this override is what builds them.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TVARow(builder); }
            protected override Type GetRowType() { return typeof(TVARow); }
        }

        public partial class TypeDocumentDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Same id-plus-Libelle shape as the other lookup tables, with column properties and a
            /// typed row like TVA.
            /// </summary>
            public TypeDocumentDataTable() : base("TypeDocument", "IdTypeDocument:int,Libelle:string") { }
            internal TypeDocumentDataTable(DataTable table) : this() { CopyFrom(table); }
            internal DataColumn IdTypeDocumentColumn { get { return Columns["IdTypeDocument"]; } }
            internal DataColumn LibelleColumn { get { return Columns["Libelle"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TypeDocumentRow(builder); }
            protected override Type GetRowType() { return typeof(TypeDocumentRow); }
        }

        public partial class TypeEcritureDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Same pattern as TypeDocument; only IdTypeEcriture and Libelle get column properties.
            /// </summary>
            public TypeEcritureDataTable() : base("TypeEcriture", "IdTypeEcriture:int,Libelle:string") { }
            internal TypeEcritureDataTable(DataTable table) : this() { CopyFrom(table); }
            internal DataColumn IdTypeEcritureColumn { get { return Columns["IdTypeEcriture"]; } }
            internal DataColumn LibelleColumn { get { return Columns["Libelle"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TypeEcritureRow(builder); }
            protected override Type GetRowType() { return typeof(TypeEcritureRow); }
        }

        public partial class TypeOperationDataTable : PrevSPDSTable
        {
            public TypeOperationDataTable() : base("TypeOperation", "IdTypeOperation:int,Libelle:string") { }
            internal TypeOperationDataTable(DataTable table) : this() { CopyFrom(table); }
            internal DataColumn IdTypeOperationColumn { get { return Columns["IdTypeOperation"]; } }
            internal DataColumn LibelleColumn { get { return Columns["Libelle"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TypeOperationRow(builder); }
            protected override Type GetRowType() { return typeof(TypeOperationRow); }
        }

        public partial class UtilisateurDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Eighteen columns, with one column property per column below, in the same order.
            /// Titre, SituationFam and TypeUtil are string columns stored next to the int ids
            /// IdTitre, IdSituationFam and IdTypeUtil.
            /// </summary>
            public UtilisateurDataTable() : base("Utilisateur", "IdUtilisateur:int,IdPersonne:int,IdTitre:int,"
                + "Titre:string,Physique:bool,IdSituationFam:int,SituationFam:string,Nom:string,Prenom:string,"
                + "Prenom2:string,Utilisateur:string,NomJeuneFille:string,IdTypeUtil:int,TypeUtil:string,"
                + "Login:string,Pwd:string,Actif:bool,AdminNORVAVAN:bool") { }
            internal UtilisateurDataTable(DataTable table) : this() { CopyFrom(table); }
            /// <summary>
            /// Each getter repeats the name lookup on every call and returns null if the column is
            /// missing. Indexing a row with a null DataColumn then throws.
            /// </summary>
            internal DataColumn IdUtilisateurColumn { get { return Columns["IdUtilisateur"]; } }
            internal DataColumn IdPersonneColumn { get { return Columns["IdPersonne"]; } }
            internal DataColumn IdTitreColumn { get { return Columns["IdTitre"]; } }
            internal DataColumn TitreColumn { get { return Columns["Titre"]; } }
            internal DataColumn PhysiqueColumn { get { return Columns["Physique"]; } }
            internal DataColumn IdSituationFamColumn { get { return Columns["IdSituationFam"]; } }
            internal DataColumn SituationFamColumn { get { return Columns["SituationFam"]; } }
            internal DataColumn NomColumn { get { return Columns["Nom"]; } }
            internal DataColumn PrenomColumn { get { return Columns["Prenom"]; } }
            internal DataColumn Prenom2Column { get { return Columns["Prenom2"]; } }
            internal DataColumn UtilisateurColumn { get { return Columns["Utilisateur"]; } }
            internal DataColumn NomJeuneFilleColumn { get { return Columns["NomJeuneFille"]; } }
            internal DataColumn IdTypeUtilColumn { get { return Columns["IdTypeUtil"]; } }
            internal DataColumn TypeUtilColumn { get { return Columns["TypeUtil"]; } }
            internal DataColumn LoginColumn { get { return Columns["Login"]; } }
            internal DataColumn PwdColumn { get { return Columns["Pwd"]; } }
            internal DataColumn ActifColumn { get { return Columns["Actif"]; } }
            internal DataColumn AdminNORVAVANColumn { get { return Columns["AdminNORVAVAN"]; } }
            /// <summary>
            /// UtilisateurRow objects are built here, the same way as TVARow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UtilisateurRow(builder); }
            protected override Type GetRowType() { return typeof(UtilisateurRow); }
        }

        public partial class TypeUtilisateurDataTable : PrevSPDSTable
        {
            /// <summary>
            /// From here to TypeTelephone, the tables pair an int id with Libelle but get no column
            /// properties or row override, so their rows are plain DataRow objects.
            /// </summary>
            public TypeUtilisateurDataTable() : base("TypeUtilisateur", "IdTypeUtil:int,Libelle:string") { }
            internal TypeUtilisateurDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class TypeRemboursementDataTable : PrevSPDSTable
        {
            public TypeRemboursementDataTable() : base("TypeRemboursement", "IdTypeRemb:int,Libelle:string") { }
            internal TypeRemboursementDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class ModeReglementDataTable : PrevSPDSTable
        {
            public ModeReglementDataTable() : base("ModeReglement", "IdModeReglement:int,Libelle:string") { }
            internal ModeReglementDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class TypeTelephoneDataTable : PrevSPDSTable
        {
            /// <summary>
            /// FrmTelephone binds its type combo with ValueMember IdTypeTel and DisplayMember
            /// Libelle, so both column names must stay as they are for that binding to work.
            /// </summary>
            public TypeTelephoneDataTable() : base("TypeTelephone", "IdTypeTel:int,Libelle:string") { }
            internal TypeTelephoneDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class InfoEtatDataTable : PrevSPDSTable
        {
            /// <summary>
            /// A general layout: two DateTime bounds, one string Txt1 and four decimals, Mnt1 to
            /// Mnt4.
            /// </summary>
            public InfoEtatDataTable() : base("InfoEtat", "DateDeb:DateTime,DateFin:DateTime,Txt1:string,"
                + "Mnt1:decimal,Mnt2:decimal,Mnt3:decimal,Mnt4:decimal") { }
            internal InfoEtatDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class InfoRelCptDataTable : PrevSPDSTable
        {
            public InfoRelCptDataTable() : base("InfoRelCpt", "") { }
            internal InfoRelCptDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class PaysDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Holds both CodePays and CodeIso as strings, with the int IdPays third.
            /// </summary>
            public PaysDataTable() : base("Pays", "CodePays:string,NomPays:string,IdPays:int,CodeIso:string") { }
            internal PaysDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class ModifTempModeReglementPSPDataTable : PrevSPDSTable
        {
            /// <summary>
            /// The three ModifTemp tables share DateDebut, DateFin, DateActivation and
            /// DateDesactivation plus a ModeReglement text column, with their own id sixth in each
            /// list.
            /// </summary>
            public ModifTempModeReglementPSPDataTable() : base("ModifTempModeReglementPSP", "IdAdherent:int,"
                + "IdModeReglement:int,DateDebut:DateTime,DateFin:DateTime,DateActivation:DateTime,"
                + "IdModifTempMRPSP:int,DateDesactivation:DateTime,ModeReglement:string") { }
            internal ModifTempModeReglementPSPDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class ModifTempModeReglementPretDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Like the PSP table, but led by IdPret, with IdAdherent added near the end before
            /// ModeReglement.
            /// </summary>
            public ModifTempModeReglementPretDataTable() : base("ModifTempModeReglementPret", "IdPret:int,"
                + "IdModeReglement:int,DateDebut:DateTime,DateFin:DateTime,DateActivation:DateTime,"
                + "IdModifTempMRPret:int,DateDesactivation:DateTime,IdAdherent:int,ModeReglement:string") { }
            internal ModifTempModeReglementPretDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class ModifTempModeReglementRetraiteDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Led by IdRetraiteFCR; its own id IdModifTempMRRet is sixth, as in its two sibling
            /// tables.
            /// </summary>
            public ModifTempModeReglementRetraiteDataTable() : base("ModifTempModeReglementRetraite", "IdRetraiteFCR:int,"
                + "IdModeReglement:int,DateDebut:DateTime,DateFin:DateTime,DateActivation:DateTime,"
                + "IdModifTempMRRet:int,DateDesactivation:DateTime,IdAdherent:int,ModeReglement:string") { }
            internal ModifTempModeReglementRetraiteDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class ModifTmpMRgltPSPEnAttenteDataTable : PrevSPDSTable
        {
            public ModifTmpMRgltPSPEnAttenteDataTable() : base("ModifTmpMRgltPSPEnAttente", "") { }
            internal ModifTmpMRgltPSPEnAttenteDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class MAJMontantRetraiteDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Mirrors MAJCotisationPSP, with IdRetraiteFCR in place of IdAdherent, which moves to
            /// the end of the list.
            /// </summary>
            public MAJMontantRetraiteDataTable() : base("MAJMontantRetraite", "IdRetraiteFCR:int,Montant:decimal,"
                + "DateEffet:DateTime,DateFin:DateTime,IdMAJMntRet:int,DateApplication:DateTime,"
                + "DateActivation:DateTime,DateDesactivation:DateTime,IdAdherent:int") { }
            internal MAJMontantRetraiteDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class RetenueResumeTotalDataTable : PrevSPDSTable
        {
            public RetenueResumeTotalDataTable() : base("RetenueResumeTotal", "") { }
            internal RetenueResumeTotalDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class SoldeAdherentDetailDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Only three columns: an IdTypeEcriture with its Debit and Credit, both decimal. There
            /// is no Solde column, unlike Operation.
            /// </summary>
            public SoldeAdherentDetailDataTable() : base("SoldeAdherentDetail", "IdTypeEcriture:int,Debit:decimal,"
                + "Credit:decimal") { }
            internal SoldeAdherentDetailDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class RetenueDetailDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Each amount comes as a pair, MntInf with MntInfReel and MntCHQ with MntCHQReel, all
            /// decimal. IdRetDetail comes last, and Operation has a column of the same name.
            /// </summary>
            public RetenueDetailDataTable() : base("RetenueDetail", "IdRetenue:int,IdAdherent:int,"
                + "IdTypeOperation:int,IdOpBQ:int,IdEtatRetenue:int,IdModeReglement:int,IdEcheance:int,"
                + "IdCotisant:int,DateMVT:DateTime,MntInf:decimal,MntInfReel:decimal,MntCHQ:decimal,"
                + "MntCHQReel:decimal,IdRetDetail:int") { }
            internal RetenueDetailDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class RetenueDataTable : PrevSPDSTable
        {
            /// <summary>
            /// MoisRetenue is stored as a DateTime like DateRetenue, not as an int month.
            /// </summary>
            public RetenueDataTable() : base("Retenue", "DateRetenue:DateTime,MoisRetenue:DateTime,IdRetenue:int") { }
            internal RetenueDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class CahierAdherentDataTable : PrevSPDSTable
        {
            /// <summary>
            /// TxtMois is a string column, followed by six decimal amounts.
            /// </summary>
            public CahierAdherentDataTable() : base("CahierAdherent", "TxtMois:string,CotInf:decimal,VersCHQ:decimal,"
                + "VersRegul:decimal,RetRembAv:decimal,RetTP:decimal,RetRegul:decimal") { }
            internal CahierAdherentDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class CahierRetraiteDataTable : PrevSPDSTable
        {
            public CahierRetraiteDataTable() : base("CahierRetraite", "") { }
            internal CahierRetraiteDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class CahierPretDataTable : PrevSPDSTable
        {
            public CahierPretDataTable() : base("CahierPret", "") { }
            internal CahierPretDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class InfoSocieteDataTable : PrevSPDSTable
        {
            /// <summary>
            /// All twelve columns are strings, Tel, Fax and GSM included. Adresse sits beside the
            /// separate AdLg1, AdLg2, CodePostal and Ville columns.
            /// </summary>
            public InfoSocieteDataTable() : base("InfoSociete", "Nom:string,Siret:string,SiteWeb:string,AdLg1:string,AdLg2:string,CodePostal:string,"
                + "Ville:string,Adresse:string,Tel:string,Fax:string,GSM:string,Email:string") { }
            internal InfoSocieteDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class RemboursementAvoirDataTable : PrevSPDSTable
        {
            /// <summary>
            /// AvoirAdherent is the decimal amount, and IdOperation, IdOpBQ, IdFrais and IdEcheance
            /// are int columns. Operation has an IdRembAvoir column matching this table's last
            /// column.
            /// </summary>
            public RemboursementAvoirDataTable() : base("RemboursementAvoir", "IdAdherent:int,IdTypeRemb:int,"
                + "DateRemb:DateTime,AvoirAdherent:decimal,IdOperation:int,IdOpBQ:int,IdFrais:int,IdEcheance:int,"
                + "NumRembAv:string,IdRembAvoir:int") { }
            internal RemboursementAvoirDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class SoldeBanqueDataTable : PrevSPDSTable
        {
            public SoldeBanqueDataTable() : base("SoldeBanque", "") { }
            internal SoldeBanqueDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class SoldePreTraitementAnnuelDataTable : PrevSPDSTable
        {
            public SoldePreTraitementAnnuelDataTable() : base("SoldePreTraitementAnnuel", "") { }
            internal SoldePreTraitementAnnuelDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class SituationAdherentDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Carries both an int Mois and a string TxtMois; PRETNum is the only text column among
            /// the figures.
            /// </summary>
            public SituationAdherentDataTable() : base("SituationAdherent", "Mois:int,TxtMois:string,"
                + "PSPCotis:decimal,PSPRet:decimal,RETCotis:decimal,RETRet:decimal,PRETRemb:decimal,PRETNum:string") { }
            internal SituationAdherentDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class TypeAnalytiqueDataTable : PrevSPDSTable
        {
            /// <summary>
            /// NumCompte is text and the id comes last. OperationBanque carries IdTypeAnalytique
            /// and TypeAnalytique columns with matching names.
            /// </summary>
            public TypeAnalytiqueDataTable() : base("TypeAnalytique", "Libelle:string,NumCompte:string,"
                + "Commentaire:string,IdTypeAnalytique:int") { }
            internal TypeAnalytiqueDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class TraitementFCRDataTable : PrevSPDSTable
        {
            /// <summary>
            /// Repeats the ten Inf and CHQ amount columns of RetenueMensuelResume and adds
            /// MntRetenue, with IdAdherent, Code and Adherent in front of them.
            /// </summary>
            public TraitementFCRDataTable() : base("TraitementFCR", "IdAdherent:int,Code:string,Adherent:string,"
                + "MntRetenue:decimal,MntTTInf:decimal,MntTTCHQ:decimal,MntPSPInf:decimal,MntPSPCHQ:decimal,"
                + "MntFCRInf:decimal,MntFCRCHQ:decimal,MntPretInf:decimal,MntPretCHQ:decimal,MntFCRExtInf:decimal,"
                + "MntFCRExtCHQ:decimal") { }
            internal TraitementFCRDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class BalanceCompteDataTable : PrevSPDSTable
        {
            /// <summary>
            /// From this table to the last one, every constructor passes an empty list.
            /// </summary>
            public BalanceCompteDataTable() : base("BalanceCompte", "") { }
            internal BalanceCompteDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class SoldeAdherentDataTable : PrevSPDSTable
        {
            public SoldeAdherentDataTable() : base("SoldeAdherent", "") { }
            internal SoldeAdherentDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class TraitementAnnuelDataTable : PrevSPDSTable
        {
            public TraitementAnnuelDataTable() : base("TraitementAnnuel", "") { }
            internal TraitementAnnuelDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class TraitementAnnuel_BanqueDataTable : PrevSPDSTable
        {
            public TraitementAnnuel_BanqueDataTable() : base("TraitementAnnuel_Banque", "") { }
            internal TraitementAnnuel_BanqueDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class TraitementAnnuel_OperationDataTable : PrevSPDSTable
        {
            public TraitementAnnuel_OperationDataTable() : base("TraitementAnnuel_Operation", "") { }
            internal TraitementAnnuel_OperationDataTable(DataTable table) : this() { CopyFrom(table); }
        }

        public partial class TVARow
        {
            /// <summary>
            /// Typed reference to the owning table, set once by the constructor.
            /// </summary>
            private TVADataTable tableTVA;

            internal TVARow(DataRowBuilder rb) : base(rb)
            {
                // TVADataTable.NewRowFromBuilder is what builds TVARow objects, so Table is a
                // TVADataTable here. A TVARow built through any other table would throw
                // InvalidCastException on this cast.
                tableTVA = (TVADataTable)Table;
            }
        }

        /// <summary>
        /// Declared without partial, so this is its whole body: a DataRow subclass that adds no
        /// members. Its values are read through the ordinary indexers, such as row["Debit"].
        /// </summary>
        public class OperationRow : DataRow
        {
            /// <summary>
            /// Internal, and DataRowBuilder cannot be created outside System.Data, so these rows
            /// come only from the NewRowFromBuilder override in OperationDataTable.
            /// </summary>
            internal OperationRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
