/*
 * A Windows Forms window shows one person record and a second record whose kind is chosen by
 * TypePers, either loaded from the database or started empty. The first constructor takes a row
 * from the caller and reads the id column that matches the type. The second takes a numeric id and
 * loads an Adherent, Societe or Utilisateur row first. Both then fill the Personne table of a
 * local PrevSPDS and, once a Personne row exists, run InitData, InitDataGrid, MAJAffichage,
 * AffPersonne, AffEnregistrement and InitPhysique in that order. The read-only id properties
 * return values from the two rows and return 0 when the type does not match, a row is null or a
 * column is DBNull.
 */
using System;
using System.Windows.Forms;
using System.Data;

using EasiTraitementChaine;
using EasiGestionErreur;

namespace RalteNia
{
    public partial class FrmPersonne : Form
    {
        /// <summary>
        /// The Personne row shown by the form. It is either the first row filled into
        /// DsLocal.Personne, or a row from NewRow that the shown code never adds to the table. It
        /// stays null when a Fill fails or matches nothing, and then IdPersonne returns 0 and
        /// Physique returns false.
        /// </summary>
        public DataRow DrPersonne;
        /// <summary>
        /// Starts as the caller's row in the first constructor. For Adherent, Societe and
        /// Utilisateur it is replaced by the row loaded into DsLocal. IdAdherent, IdBanque and
        /// IdUtilisateur read their columns from whichever row ends up here.
        /// </summary>
        public DataRow DrEnregistrement;
        /// <summary>
        /// Set to true only on the paths that build a new Personne row: no row passed to the first
        /// constructor, or an id of 0 or less passed to the second.
        /// </summary>
        bool NewItem;
        /// <summary>
        /// A fresh dataset in every constructor, so rows loaded here are separate from any dataset
        /// the caller holds.
        /// </summary>
        PrevSPDS DsLocal;
        /// <summary>
        /// The first constructor points this at the caller's _Ds when one is given and at DsLocal
        /// otherwise. The second constructor always uses DsLocal.
        /// </summary>
        PrevSPDS DsToMAJ;
        DataView DtVTitre;
        DataView DtVEcheance;

        /// <summary>
        /// Both constructors create this with an empty string and -1 before any data is loaded.
        /// </summary>
        ClExtraitNumeric oExtNum;

        DataTable DtBQ;
        private Button BtnSelectVille;
        private Label LblVille;
        private Label LblPays;
        private Label LblDeb;
        private Label label1;
        private Label LblAdLg2;
        private Label LblAdLg1;
        private Label LblRue;
        private Label LblNumRue;
        private ImageList ImLst;
        private GroupBox GrpBLgProd;
        private Button BtnDelChProd;
        private Button BtnAddChProd;
        private GroupBox GrpBProd;
        private GroupBox GrpBFct;
        private Button BtnDelFct;
        private Button BtnAddFct;
        private GroupBox GrpBFonction;
        private TextBox textBox2;
        private Label label3;
        private TabPage OngSociete;
        private GroupBox GrpBParamEmail;
        private TextBox TxtPwdSMTP;
        private Label LblPwdSMTP;
        private TextBox TxtLoginSMTP;
        private Label LblLoginSMTP;
        private TextBox TxtPortSMTP;
        private Label LblPortSMTP;
        private TextBox TxtSrvSMTP;
        private Label LblSrvSMTP;
        private TabPage OngContact;
        private GroupBox GrpBDocument;
        private DataGridView DtGrVBeneficiaire;
        private GroupBox GrpBContact;
        private DataGridView DtGrVCotisantSup;
        private TabPage OngAdresse;
        private GroupBox GrpBEmail;
        private DataGridView DtGrVEmail;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private GroupBox GrpBTel;
        private DataGridView DtGrVTel;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private GroupBox GrpBAd;
        private DataGridView DtGrVAd;
        private DataGridViewTextBoxColumn AdLg1Fac;
        private DataGridViewTextBoxColumn AdLg2Fac;
        private DataGridViewTextBoxColumn CPFac;
        private DataGridViewTextBoxColumn NomVille;
        private DataGridViewCheckBoxColumn EtatAdFac;
        private TabPage OngClient;
        private GroupBox GrpBInfoClient;
        private TextBox TxtNumSS;
        private TextBox TxtCode;
        private DateTimePicker DtPkNaissance;
        private Label LblDateN;
        private Label LblNumSS;
        private TextBox TxtNom;
        private Label LblMatricule;
        private Label LblSitFam;
        private Label LblStatut;
        private Label LblTitre;
        private Label LblNom;
        private ComboBox CbSitFam;
        private ComboBox CbStatut;
        private ComboBox CbTitre;
        private TextBox TxtPrenom2;
        private Label LblPrenom2;
        private TextBox TxtAffect;
        private Label LblAffect;
        private TextBox TxtPrenom;
        private Label LblPrenom;
        private TabControl TCtrClient;
        private GroupBox GrpBSecu;
        private TextBox TxtCPwd;
        private TextBox TxtPwd;
        private TextBox TxtLogin;
        private Label LblCPwd;
        private Label LblPwd;
        private Label LblLogin;
        private TextBox TxtNomJeuneFille;
        private Label LblNomJeuneFille;
        private TabPage OngBanque;
        private GroupBox GrpBBanque;
        private DataGridView DtGrVCompteBancaire;
        private TabPage OngPrev;
        private GroupBox groupBox6;
        private TextBox TxtAv3212;
        private Label LblAv3212;
        private GroupBox GrpBModifTempMRPSP;
        private GroupBox GrpBMAJCotPSP;
        private GroupBox groupBox3;
        private Label LblDateAdhesion;
        private TextBox TxtFonctionnement;
        private DateTimePicker DtPkAdhesion;
        private TextBox TxtCotisationMen;
        private Label LblContribution;
        private TextBox Txt1ErMise;
        private Label Lbl1ErMise;
        private Label LblFontionnement;
        private TextBox TxtContribution;
        private Label LblCotMen;
        private TextBox TxtIntPSP;
        private Label LblIntPSP;
        private TabPage OngPret;
        private GroupBox groupBox8;
        private DataGridView DtGrVPret;
        private GroupBox GrpBAdhRetFCR;
        private RadioButton RBtnFCRNon;
        private RadioButton RBtnFCROui;
        private GroupBox GrpBInfoAdh;
        private GroupBox GrpBEtatCivil;
        private TextBox TxtLieuNaiss;
        private Label LblLieuNaiss;
        private DataGridView DtGrVMAJCotPSP;
        private TextBox TxtAvTTPSP;
        private Label LblAvTTPSP;
        private DataGridView DtGrVModifTempMRPSP;
        private GroupBox GrpBEcheance;
        private DataGridView DtGrVEch;
        private TabPage OngRetraite;
        private GroupBox GrpBNum;
        private TextBox TxtNextNumPret;
        private Label LblNumPret;
        private TabPage OngConstante;
        private GroupBox GrpBConstante;
        private GroupBox GrpBCstPret;
        private TextBox TxtTaxeAss;
        private Label LblCstTaxeAss;
        private TextBox TxtCstFraisFctPret;
        private Label LblCstFraisFonctPret;
        private TextBox TxtCstTxIntSupp;
        private Label LblTauxIntSupPret;
        private TextBox TxtCstTxIntNorm;
        private Label LblTauxIntNormPret;
        private GroupBox GrpBFraisDivers;
        private TextBox TxtCstFraisRembMutation;
        private Label LblCstFraisRembMutation;
        private TextBox TxtCstFraisFct;
        private Label LblCstFraisFct;
        private TextBox TxtCstFraisRembDemExclu;
        private Label LblCstFraisRembDemExclu;
        private TextBox TxtCstFraisRembPartielPSP2;
        private Label LblCstFraisRembPartielPSP2;
        private TextBox TxtCstFraisRembPartielPSP1;
        private Label LblCstFraisRembPartielPSP1;
        private TextBox TxtCstFraisRembPretAvoir;
        private Label LblCstFraisRembPretAvoir;
        private GroupBox GrpBPSP;
        private TextBox TxtCst1erMise;
        private Label LblCst1erMise;
        private TextBox TxtCstFraisFctPSP;
        private Label LblCstFraisFctPSP;
        private TextBox TxtCstMaxCotPSP;
        private Label LblCstMaxCotPSP;
        private TextBox TxtCstMinCotPSP;
        private Label LblCstMinCotPSP;
        private TextBox TxtCstPSPTauxInteret;
        private Label LblCstFraisPSP;
        private TextBox TxtCstContPSP;
        private Label LblCstContPSP;
        private GroupBox GrpBNumPret;
        private Label LblPrefixPret;
        private TextBox TxtPrefixNumPret;
        private CheckBox CkBtnNumPret;
        private Button BtnInitPSP;
        private GroupBox GrpBRetraiteFCR;
        private DataGridView DtGrVRetraite;
        private ComboBox CbTypeUtilisateur;
        private Label LblTypeUtilisateur;
        private TextBox TxtMRgltPSP;
        private Label LblMRgltPSP;
        private GroupBox GrpBModMRPret;
        private DataGridView DtGrVModMRPret;
        private GroupBox groupBox1;
        private DataGridView DtGrVModifMRRet;
        private GroupBox GrpBMAJMntRet;
        private DataGridView DtGrVMAJMntRet;
        private GroupBox GrpBBQ;
        private ComboBox CbBQRetenue;
        private Label LblBQRetenue;
        private TabPage OngCompta;
        private GroupBox GrpBComptaSoc;
        private DataGridView DtGrVCodJour;
        private TabPage OngDocument;
        private GroupBox GrpBFicheMedical;
        private DataGridView DtGrVFicheMed;
        private GroupBox groupBox2;
        private DataGridView DtGrVFiche;
        private ToolStrip toolStrip1;
        private ToolStripButton TsBtnAddPret;
        private ToolStripButton TsBtnAltPret;
        private ToolStripButton TsBtnSoldePret;
        private ToolStripButton TsBtnPrintPret;
        private ToolStrip toolStrip2;
        private ToolStripButton TsBtnValid;
        private CheckBox CkBtnActif;
        private ComboBox CbBQPret;
        private Label LblBQPret;
        private ToolStripButton TsBtnValidPret;
        private ToolStripButton TsBtnCancel;
        private GroupBox GrpBNumRembAv;
        private CheckBox CkBtnNumRembAv;
        private Label LblPrefixRemAv;
        private TextBox TxtNextNumRembAv;
        private TextBox TxtPrefixNumRembAv;
        private Label LblNumRembAv;
        private GroupBox GrpBNumAdh;
        private CheckBox CkBtnNumAdh;
        private Label LblPrefixAdh;
        private TextBox TxtNextNumAdh;
        private TextBox TxtPrefixNumAdh;
        private Label LblNumAdh;
        private ToolStrip toolStrip3;
        private ToolStripButton TsBtnAddContact;
        private ToolStripButton TsBtnAltContact;
        private ToolStripButton TsBtnDelContact;
        private ToolStrip toolStrip4;
        private ToolStripButton TsBtnAddBenef;
        private ToolStripButton TsBtnAltBenef;
        private ToolStripButton TsBtnDelBenef;
        private ToolStrip toolStrip6;
        private ToolStripButton TsBtnAddModifMRPSP;
        private ToolStripButton TsBtnAltModifMRPSP;
        private ToolStripButton TsBtnDelModifMRPSP;
        private ToolStrip toolStrip5;
        private ToolStripButton TsBtnAddMAJCotPSP;
        private ToolStripButton TsBtnAltMAJCotPSP;
        private ToolStripButton TsBtnDelMAJCotPSP;
        private ToolStrip toolStrip7;
        private ToolStripButton TsBtnAddRetraite;
        private ToolStripButton TsBtnAltRetraite;
        private ToolStripButton TsBtnDelRetraite;
        private ToolStrip toolStrip9;
        private ToolStripButton TsBtnAddModMRRet;
        private ToolStripButton TsBtnAltModMRRet;
        private ToolStripButton TsBtnDelModMRRet;
        private ToolStrip toolStrip8;
        private ToolStripButton TsBtnAddMAJMntRet;
        private ToolStripButton TsBtnAltMAJMntRet;
        private ToolStripButton TsBtnDelMAJMntRet;
        private ToolStrip toolStrip10;
        private ToolStripButton TsBtnAddModMRPret;
        private ToolStripButton TsBtnAltModMRPret;
        private ToolStripButton TsBtnDelModMRPret;
        private ToolStrip toolStrip11;
        private ToolStripButton TsBtnAddCodJour;
        private ToolStripButton TsBtnAltCodJour;
        private ToolStripButton TsBtnDelCodJour;
        private ToolStrip toolStrip12;
        private ToolStripButton TsBtnAddBQ;
        private ToolStripButton TsBtnUpdBQ;
        private ToolStripButton TsBtnDelBQ;
        private ToolStrip toolStrip16;
        private ToolStripButton TsBtnAddEmail;
        private ToolStripButton TsBtnAltEmail;
        private ToolStripButton TsBtnDelEmail;
        private ToolStrip toolStrip15;
        private ToolStripButton TsBtnAddTel;
        private ToolStripButton TsBtnAltTel;
        private ToolStripButton TsBtnDelTel;
        private ToolStrip toolStrip14;
        private ToolStripButton TsBtnAddAdFac;
        private ToolStripButton TsBtnAltAdFac;
        private ToolStripButton TsBtnDelAdFac;
        private ToolStrip toolStrip17;
        private ToolStripButton TsBtnAddFichMed;
        private ToolStripButton TsBtnDelFichMed;
        private ToolStripButton TsBtnOpenFichMed;
        private ToolStrip toolStrip13;
        private ToolStripButton TsBtnAddFiche;
        private ToolStripButton TsBtnDelFiche;
        private ToolStripButton TsBtnOpenFiche;
        bool ModifChp = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Decides which id column the first constructor reads and which table the second one
        /// fills. Contact reads IdContact, Beneficiaire reads IdBeneficiaire and CotisantSup reads
        /// IdCotisant. Adherent reads IdAdherent and then IdPersonne, and every other value reads
        /// IdPersonne. The second constructor handles only Adherent, Societe and Utilisateur.
        /// </summary>
        public enum TypePers
        {
            Personne, Contact, Beneficiaire, CotisantSup, Adherent, Banque, Societe, Utilisateur
        }
        /// <summary>
        /// Set once from the constructor argument. The id properties compare against it, so for
        /// example IdBanque is 0 unless this is Banque.
        /// </summary>
        public TypePers TypePersonne;


        // Constructeur de la classe
        public FrmPersonne(TypePers _TypePers, DataRow _DrEnr = null, PrevSPDS _Ds = null)
        {
            // Runs first because the Init and display methods called below work on the controls it
            // creates.
            InitializeComponent();

            oExtNum = new ClExtraitNumeric("", -1);
            TypePersonne = _TypePers;
            DsLocal = new PrevSPDS();

            // Example: when a caller passes its own dataset, DsToMAJ is that dataset while the
            // rows are still loaded into DsLocal.
            if (_Ds == null) DsToMAJ = DsLocal;
            else DsToMAJ = _Ds;

            if (_DrEnr != null)
            {
                NewItem = false;
                DrEnregistrement = _DrEnr;

                switch (TypePersonne)
                {
                    case TypePers.Contact:
                        // The Personne id comes from the caller's IdContact column, not
                        // IdPersonne, so the form shows the contact person rather than the owner
                        // of the row.
                        if (!Program.AccesDB.Personne.Fill(DsLocal.Personne, (int)DrEnregistrement["IdContact"], true))
                        {
                            
                            return;
                        }
                        break;

                    case TypePers.Beneficiaire:
                        if (!Program.AccesDB.Personne.Fill(DsLocal.Personne, (int)DrEnregistrement["IdBeneficiaire"], true))
                        {
                            
                            return;
                        }
                        break;

                    case TypePers.CotisantSup:
                        if (!Program.AccesDB.Personne.Fill(DsLocal.Personne, (int)DrEnregistrement["IdCotisant"], true))
                        {
                            
                            return;
                        }
                        break;

                    case TypePers.Adherent:
                        // For an Adherent the Adherent row is loaded here, then the Personne row
                        // it references.
                        if (!Program.AccesDB.Adherent.Fill(DsLocal.Adherent, (int)DrEnregistrement["IdAdherent"], true))
                        {
                            
                            return;
                        }

                        // Close does not stop the constructor. Execution continues, and the Count
                        // test in the next condition skips the Personne fill when no Adherent row
                        // was found.
                        if (DsLocal.Tables["Adherent"].Rows.Count > 0) DrEnregistrement = DsLocal.Tables["Adherent"].Rows[0];
                        else Close();

                        // DrEnregistrement now points at the freshly loaded Adherent row, so
                        // IdPersonne is read from the database copy and not from the caller's row.
                        if (DsLocal.Tables["Adherent"].Rows.Count > 0 && !Program.AccesDB.Personne.Fill(DsLocal.Personne, (int)DrEnregistrement["IdPersonne"], true))
                        {
                            return;
                        }


                        break;

                    default:
                        // Used for Personne, Banque, Societe and Utilisateur. The caller's row
                        // must then carry an IdPersonne column itself.
                        if (!Program.AccesDB.Personne.Fill(DsLocal.Personne, (int)DrEnregistrement["IdPersonne"], true))
                        {
                            
                            return;
                        }
                        break;
                }

                // A successful Fill that matched no row leaves DrPersonne null, and the form opens
                // with nothing initialised or displayed.
                if (DsLocal.Tables["Personne"].Rows.Count > 0)
                {
                    // Only the first row is used, so the Fill for a single id is expected to
                    // return at most one relevant row.
                    DrPersonne = DsLocal.Tables["Personne"].Rows[0];

                    // The global lists are loaded before the grids and combos are bound to them
                    // (Mono's ComboBox does not select the first item of a list filled after
                    // binding), and display comes after, on the configured grids.
                    InitData();

                    InitDataGrid();
                    MAJAffichage();
                    // The two Aff calls run only for existing records, after the grids and combos
                    // are configured and filled.
                    AffPersonne();
                    AffEnregistrement();
                    InitPhysique();
                }
            }
            else
            {
                NewItem = true;
                // NewRow gives a row with the Personne schema that is not yet in the table.
                DrPersonne = DsLocal.Tables["Personne"].NewRow();

                // Same setup order as for an existing record, minus AffPersonne and
                // AffEnregistrement, because there is no stored data to show.
                InitData();

                InitDataGrid();
                MAJAffichage();
                InitPhysique();
            }
        }
        // Ctor Adh, Soc, User
        public FrmPersonne(int _IdEnr = 0, TypePers _TypePers = TypePers.Personne)
        {
            InitializeComponent();

            oExtNum = new ClExtraitNumeric("", -1);
            TypePersonne = _TypePers;
            DsLocal = new PrevSPDS();
            // This constructor takes no dataset from the caller, so saves target the local one.
            DsToMAJ = DsLocal;

            // Zero, the default, or any negative id takes the new-item path below.
            if (_IdEnr > 0)
            {
                NewItem = false;

                switch (_TypePers)
                {
                    case TypePers.Adherent:
                        // Whatever Fill returns, the row count check below decides whether
                        // DrEnregistrement is set.
                        if (!Program.AccesDB.Adherent.Fill(DsLocal.Adherent, _IdEnr, true))
                        {
                            
                        }

                        if (DsLocal.Tables["Adherent"].Rows.Count > 0) DrEnregistrement = DsLocal.Tables["Adherent"].Rows[0];
                        else Close();

                        break;

                    case TypePers.Societe:
                        // Fill is called without an id, so the first row of the Societe table
                        // becomes the record.
                        if (!Program.AccesDB.Societe.Fill(DsLocal.Societe, true))
                        {
                            
                            
                        }

                        if (DsLocal.Tables["Societe"].Rows.Count > 0) DrEnregistrement = DsLocal.Tables["Societe"].Rows[0];
                        else Close();


                        break;

                    case TypePers.Utilisateur:
                        // The id is passed along with -1. The row, if any, supplies the IdPersonne
                        // used below.
                        if (!Program.AccesDB.Utilisateur.Fill(DsLocal.Tables["Utilisateur"], _IdEnr, -1, true))
                        {
                            
                            
                        }

                        if (DsLocal.Tables["Utilisateur"].Rows.Count > 0) DrEnregistrement = DsLocal.Tables["Utilisateur"].Rows[0];
                        else Close();


                        break;
                }

                // Needs DrEnregistrement to carry a non-null IdPersonne. When no record was
                // loaded above, the constructor returns here.
                if (DrEnregistrement == null) return;
                // If this Fill returns false, DrPersonne stays null and no Init or display method
                // runs.
                if (!Program.AccesDB.Personne.Fill(DsLocal.Personne, (int)DrEnregistrement["IdPersonne"], true))
                {
                    
                }
                else
                {
                    // Same order of calls as in the first constructor, so the lists exist before
                    // binding and display runs on configured grids.
                    if (DsLocal.Tables["Personne"].Rows.Count > 0)
                    {
                        DrPersonne = DsLocal.Tables["Personne"].Rows[0];
                        InitData();

                        InitDataGrid();
                        MAJAffichage();
                        AffPersonne();
                        AffEnregistrement();
                        InitPhysique();
                    }
                    
                }
            }
            else
            {
                NewItem = true;
                // With a positive id, any TypePers other than the three handled cases leaves
                // DrEnregistrement null and returns early, so this new-row path is reached only
                // for an id of 0 or less.
                DrPersonne = DsLocal.Tables["Personne"].NewRow();

                InitData();

                InitDataGrid();
                MAJAffichage();
                InitPhysique();
            }

        }

        public bool Actif
        {
            get { return true; }
        }

        /// <summary>
        /// Convert.ToInt32 accepts any numeric column type, unlike the unboxing casts in the
        /// constructors. Example: a stored 42L gives 42.
        /// </summary>
        public int IdPersonne
        {
            get
            {
                if (DrPersonne == null) return 0;
                else if (DrPersonne["IdPersonne"] == DBNull.Value) return 0;
                else return Convert.ToInt32(DrPersonne["IdPersonne"]);
            }
        }
        //depend spontanément de la personnes, pas de modif
        public bool Physique
        {
            get
            {
                if (DrPersonne == null) return false;
                else if (CbTitre.SelectedValue != null)
                    return Convert.ToInt16(((DataRowView)CbTitre.SelectedItem)["Physique"]) == 1;
                else return false;
            }
        }
        /// <summary>
        /// Non-zero only for TypePers.Adherent with a loaded row whose IdAdherent is set.
        /// </summary>
        public int IdAdherent
        {
            get
            {
                // The type test comes first, so an Adherent row loaded for another TypePers never
                // yields an id.
                if (TypePersonne != TypePers.Adherent) return 0;
                else if (DrEnregistrement == null) return 0;
                else if (DrEnregistrement["IdAdherent"] == DBNull.Value) return 0;
                else return Convert.ToInt32(DrEnregistrement["IdAdherent"]);
            }
        }
        /// <summary>
        /// Neither constructor loads a Banque row, so this value comes only from the caller's row
        /// in the first constructor, which must then have an IdBanque column.
        /// </summary>
        public int IdBanque
        {
            get
            {
                if (!(TypePersonne == TypePers.Banque)) return 0;
                else if (DrEnregistrement == null) return 0;
                else if (DrEnregistrement["IdBanque"] == DBNull.Value) return 0;
                else return Convert.ToInt32(DrEnregistrement["IdBanque"]);
            }
        }
        /// <summary>
        /// With the second constructor this is the id of the Utilisateur row loaded from the
        /// database. With the first it is read from the caller's row.
        /// </summary>
        public int IdUtilisateur
        {
            get
            {
                if (!(TypePersonne == TypePers.Utilisateur)) return 0;
                else if (DrEnregistrement == null) return 0;
                else if (DrEnregistrement["IdUtilisateur"] == DBNull.Value) return 0;
                else return Convert.ToInt32(DrEnregistrement["IdUtilisateur"]);
            }
        }
    }
}
