/*
 * Holds the application's shared state and its startup sequence. Static properties create on first
 * use the database access object and the error reporter. DsSystem is a separate dataset that
 * copies the column layout of the Utilisateur and Societe tables of the global dataset, and the
 * first row of each copied table is exposed as the current company and user. The database and
 * server names are cached from the current user's registry. Main empties a temp folder, gets
 * working connection settings, runs the init, login and main forms in that order, and then
 * disposes the access object. The two grid helpers catch their exceptions and pass them to Err.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Principal;
using Microsoft.Win32;
using System.IO;
using EasiGestionErreur;

namespace RalteNia
{
    static class Program
    {
        /// <summary>
        /// Read-only view over one company row. Each property returns 0 or an empty string when
        /// there is no row or the column holds DBNull, and otherwise converts the column value. A
        /// row lacking one of the named columns makes that property throw. The struct's default
        /// value has no row, so every property of it returns 0 or an empty string.
        /// </summary>
        public struct InfoSociete
        {
            private DataRow DrSoc;
            public InfoSociete(DataRow _DrSociete)
            {
                DrSoc = _DrSociete;
            }
            public DataRow Dr
            {
                get
                {
                    return DrSoc;
                }
            }
            public Int32 IdSociete
            {
                get
                {
                    // Convert.ToInt32 accepts any convertible value, so a string "12" yields 12,
                    // while a non-numeric string throws.
                    if (DrSoc == null) return 0;
                    else if (DrSoc["IdSociete"] == DBNull.Value) return 0;
                    else return Convert.ToInt32(DrSoc["IdSociete"]);
                }
            }
            public Int32 IdPersonne
            {
                get
                {
                    if (DrSoc == null) return 0;
                    else if (DrSoc["IdPersonne"] == DBNull.Value) return 0;
                    else return Convert.ToInt32(DrSoc["IdPersonne"]);
                }
            }
            public string Nom
            {
                get
                {
                    if (DrSoc == null) return "";
                    else if (DrSoc["Nom"] == DBNull.Value) return "";
                    else return DrSoc["Nom"].ToString();
                }
            }
            public Int32 IdCBRetenue
            {
                get
                {
                    if (DrSoc == null) return 0;
                    else if (DrSoc["IdCBRetenue"] == DBNull.Value) return 0;
                    else return Convert.ToInt32(DrSoc["IdCBRetenue"]);
                }
            }
            public string BanqueRetenue
            {
                get
                {
                    if (DrSoc == null) return "";
                    else if (DrSoc["BanqueRetenue"] == DBNull.Value) return "";
                    else return DrSoc["BanqueRetenue"].ToString();
                }
            }
            public Int32 IdCBCHQPret
            {
                get
                {
                    if (DrSoc == null) return 0;
                    else if (DrSoc["IdCBCHQPret"] == DBNull.Value) return 0;
                    else return Convert.ToInt32(DrSoc["IdCBCHQPret"]);
                }
            }
            public string BanqueCHQPret
            {
                get
                {
                    if (DrSoc == null) return "";
                    else if (DrSoc["BanqueCHQPret"] == DBNull.Value) return "";
                    else return DrSoc["BanqueCHQPret"].ToString();
                }
            }
        }
        /// <summary>
        /// Same pattern as InfoSociete for a user row: a missing row or a DBNull column gives 0, an
        /// empty string or false.
        /// </summary>
        public struct InfoUtilisateur
        {
            private DataRow DrUtil;
            public InfoUtilisateur(DataRow _DrUtilisateur)
            {
                DrUtil = _DrUtilisateur;
            }
            public DataRow Dr
            {
                get
                {
                    return DrUtil;
                }
            }
            public Int32 IdUtilisateur
            {
                get
                {
                    if (DrUtil == null) return 0;
                    else if (DrUtil["IdUtilisateur"] == DBNull.Value) return 0;
                    else return Convert.ToInt32(DrUtil["IdUtilisateur"]);
                }
            }
            public Int32 IdPersonne
            {
                get
                {
                    if (DrUtil == null) return 0;
                    else if (DrUtil["IdPersonne"] == DBNull.Value) return 0;
                    else return Convert.ToInt32(DrUtil["IdPersonne"]);
                }
            }
            public string Nom
            {
                get
                {
                    if (DrUtil == null) return "";
                    else if (DrUtil["Nom"] == DBNull.Value) return "";
                    else return DrUtil["Nom"].ToString();
                }
            }
            public string Prenom
            {
                get
                {
                    if (DrUtil == null) return "";
                    else if (DrUtil["Prenom"] == DBNull.Value) return "";
                    else return DrUtil["Prenom"].ToString();
                }
            }
            public string Utilisateur
            {
                get
                {
                    if (DrUtil == null) return "";
                    else if (DrUtil["Utilisateur"] == DBNull.Value) return "";
                    else return DrUtil["Utilisateur"].ToString();
                }
            }
            /// <summary>
            /// The flag comes from the AdminNORVAVAN column; a null row or DBNull counts as false.
            /// </summary>
            public bool AdminEASI
            {
                get
                {
                    if (DrUtil == null) return false;
                    else if (DrUtil["AdminNORVAVAN"] != DBNull.Value) return Convert.ToBoolean(DrUtil["AdminNORVAVAN"]);
                    else return false;
                }
            }
            public Int32 IdTypeUtil
            {
                get
                {
                    if (DrUtil == null) return 0;
                    else if (DrUtil["IdTypeUtil"] != DBNull.Value) return Convert.ToInt32(DrUtil["IdTypeUtil"]);
                    else return 0;
                }
            }
            /// <summary>
            /// Depends on AdminEASI: an administrator row reports the fixed label whatever its
            /// TypeUtil column holds. Otherwise the column goes through ToString, which turns
            /// DBNull into an empty string, and a null row also gives an empty string.
            /// </summary>
            public string TypeUtil
            {
                get
                {
                    if (DrUtil != null)
                    {
                        if (AdminEASI) return "Administrateur";
                        else return DrUtil["TypeUtil"].ToString();
                    }
                    else return "";
                }
            }
        }
        /// <summary>
        /// Created on the first read of AccesDB and shared by every caller for the life of the
        /// process; Main connects it and disposes it.
        /// </summary>
        private static ClAccesDB _AccesDB = null;
        public static ClAccesDB AccesDB
        {
            get
            {
                if (_AccesDB == null)
                {
                    _AccesDB = new ClAccesDB();
                }
                return _AccesDB;
            }
        }
        private static EasiGestionErreur.ClGestionErreur _Err = null;
        /// <summary>
        /// Created on first use and then reused, so all reported errors go through one instance. At
        /// shutdown Main checks the field rather than this property, so no instance is created just
        /// to be released.
        /// </summary>
        public static ClGestionErreur Err
        {
            get
            {
                if(_Err == null)
                    _Err = new ClGestionErreur("PrevoyanceSELNODEX");
                return _Err;
            }
        }
        public static PrevSPDS DsGlobal
        {
            get
            {
                // Reads the field, not AccesDB, so asking for the dataset never creates the access
                // object; the result is null until something has read AccesDB.
                if (_AccesDB == null) return null;
                return AccesDB.DsGlobal;
            }
        }
        private static DataSet _DsSystem;
        public static DataSet DsSystem
        {
            get
            {
                // Built once, as two tables named Utilisateur and Societe that copy only the
                // column names and types from DsGlobal, with no rows, keys or constraints. If
                // DsGlobal is null at this first read, the first foreach throws after _DsSystem is
                // already assigned. Later reads then return that dataset, holding an Utilisateur
                // table with no columns and no Societe table.
                if (_DsSystem == null)
                {
                    _DsSystem = new DataSet();
                    _DsSystem.Tables.Add("Utilisateur");
                    foreach (DataColumn dc in DsGlobal.Tables["Utilisateur"].Columns)
                    {
                        _DsSystem.Tables["Utilisateur"].Columns.Add(dc.ColumnName, dc.DataType);
                    }
                    _DsSystem.Tables.Add("Societe");
                    foreach (DataColumn dc in DsGlobal.Tables["Societe"].Columns)
                    {
                        _DsSystem.Tables["Societe"].Columns.Add(dc.ColumnName, dc.DataType);
                    }
                }
                return _DsSystem;
            }
        }
        private static InfoSociete _Soc;
        public static InfoSociete SocieteEnCours
        {
            get
            {
                // The default struct has a null row, so the lookup repeats until the Societe table
                // of DsSystem gets a row. From then on the first row is kept, and later changes to
                // the table do not switch it. With no row, the empty default is returned and its
                // accessors give 0 or an empty string.
                if (_Soc.Dr == null)
                {
                    if (DsSystem.Tables["Societe"].Rows.Count > 0)
                        _Soc = new InfoSociete(DsSystem.Tables["Societe"].Rows[0]);
                    else
                        return _Soc;
                }
                return _Soc;
            }
        }
        private static InfoUtilisateur _User;
        public static InfoUtilisateur UtilisateurEnCours
        {
            get
            {
                // Same caching as SocieteEnCours, over the Utilisateur table.
                if (_User.Dr == null)
                {
                    if (DsSystem.Tables["Utilisateur"].Rows.Count > 0)
                        _User = new InfoUtilisateur(DsSystem.Tables["Utilisateur"].Rows[0]);
                    else
                        return _User;
                }
                return _User;
            }
        }
        private static string _DBName;
        public static string DBName
        {
            get
            {
                // The registry is read only once per process. The field is set to an empty string
                // before the lookup, so after a failed read, which is reported, later calls return
                // the empty string without retrying.
                if (_DBName == null)
                {
                    try
                    {
                        _DBName = string.Empty;
                        RegistryKey Key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\TELLERA\\PSPPG\\Database", true);
                        // A missing key is created with an empty DBName, so on a first run the
                        // name stays empty and Main shows FrmAccessDB.
                        if (Key == null)
                        {
                            Registry.CurrentUser.CreateSubKey("SOFTWARE\\TELLERA", true);
                            Registry.CurrentUser.CreateSubKey("SOFTWARE\\TELLERA\\PSPPG", true);
                            Registry.CurrentUser.CreateSubKey("SOFTWARE\\TELLERA\\PSPPG\\Database", true);
                            Key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\TELLERA\\PSPPG\\Database", true);
                            Key.SetValue("DBName", "");
                        }
                        else
                        {
                            // A missing or empty registry value leaves the cached name empty.
                            if (Key.GetValue("DBName") != null)
                                if (!string.IsNullOrEmpty(Key.GetValue("DBName").ToString()))
                                    _DBName = Key.GetValue("DBName").ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        Err.SendErreur(ex);
                    }
                }
                return _DBName;
            }
            set
            {
                // The cache is updated first, and the registry is then written with no exception
                // handling. A registry failure therefore reaches the caller after the cached value
                // has already changed. The key path is created when it is absent.
                _DBName = value;
                RegistryKey Key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\TELLERA\\PSPPG\\Database", true);
                if (Key == null)
                {
                    Registry.CurrentUser.CreateSubKey("SOFTWARE\\TELLERA", true);
                    Registry.CurrentUser.CreateSubKey("SOFTWARE\\TELLERA\\PSPPG", true);
                    Registry.CurrentUser.CreateSubKey("SOFTWARE\\TELLERA\\PSPPG\\Database", true);
                    Key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\TELLERA\\PSPPG\\Database", true);
                    Key.SetValue("DBName", value);
                }
                else
                {
                    Key.SetValue("DBName", value);
                }
            }
        }
        private static string _SrvName;
        public static string SrvName
        {
            get
            {
                if (_SrvName == null)
                {
                    // Same one-time lookup as DBName, for the SrvName value in the same key. Here
                    // the field is emptied before the try, with the same effect.
                    _SrvName = string.Empty;
                    try 
                    {
                        RegistryKey Key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\TELLERA\\PSPPG\\Database", true);
                        if (Key == null)
                        {
                            Registry.CurrentUser.CreateSubKey("SOFTWARE\\TELLERA", true);
                            Registry.CurrentUser.CreateSubKey("SOFTWARE\\TELLERA\\PSPPG", true);
                            Registry.CurrentUser.CreateSubKey("SOFTWARE\\TELLERA\\PSPPG\\Database", true);
                            Key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\TELLERA\\PSPPG\\Database", true);
                            Key.SetValue("SrvName", "");
                        }
                        else
                        {
                            if (Key.GetValue("SrvName") != null)
                                if (!string.IsNullOrEmpty(Key.GetValue("SrvName").ToString()))
                                    _SrvName = Key.GetValue("SrvName").ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        Err.SendErreur(ex);
                    }
                }
                return _SrvName;
            }
            set
            {
                // Writes like the DBName setter: the cache first, then the registry value,
                // creating the key path when it is absent.
                _SrvName = value;
                RegistryKey Key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\TELLERA\\PSPPG\\Database", true);
                if (Key == null)
                {
                    Registry.CurrentUser.CreateSubKey("SOFTWARE\\TELLERA", true);
                    Registry.CurrentUser.CreateSubKey("SOFTWARE\\TELLERA\\PSPPG", true);
                    Registry.CurrentUser.CreateSubKey("SOFTWARE\\TELLERA\\PSPPG\\Database", true);
                    Key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\TELLERA\\PSPPG\\Database", true);
                    Key.SetValue("SrvName", value);
                }
                else
                {
                    Key.SetValue("SrvName", value);
                }
            }
        }
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            DataSet DsDataLoad;
            DataRow DrDB=null;
            bool boolLogin = true;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool UpdateInProgress;

            // The Tmp folder under the common application data path is created on the first run
            // and otherwise emptied of its files at each start; subfolders are left alone. This
            // runs outside any try, so a file that cannot be deleted ends Main with an unhandled
            // exception.
            if (!System.IO.Directory.Exists(Application.CommonAppDataPath + "\\Tmp"))
                System.IO.Directory.CreateDirectory(Application.CommonAppDataPath + "\\Tmp");
            else
            {
                foreach(var item in System.IO.Directory.GetFiles(Application.CommonAppDataPath + "\\Tmp"))
                {
                    System.IO.File.Delete(item);
                }
            }

            UpdateInProgress = true;

            if (UpdateInProgress)
            {
                try
                {
                    Properties.Settings _Settings = new Properties.Settings();
                    #region Choix de la source de donnée
                    try 
                    {
                        // Settings are asked for only when either registry name is empty.
                        // Cancelling this dialog returns from Main before any connection attempt.
                        if (string.IsNullOrEmpty(DBName) || string.IsNullOrEmpty(SrvName))
                        {
                            FrmAccessDB _frmInitDb = new FrmAccessDB(true);
                            if (_frmInitDb.ShowDialog() == DialogResult.OK)
                            {
                                _frmInitDb.Dispose();
                                _frmInitDb = null;
                            }
                            else
                            {
                                _frmInitDb.Dispose();
                                _frmInitDb = null;
                                return;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while reading the names or showing the dialog is reported, and
                        // startup still goes on to the connection loop.
                        Err.SendErreur(ex);
                    }
                    _Settings = null;
                    // ConnectDB is retried with the current DBName and SrvName, which are read
                    // again on every pass. Each failure shows an error and the settings dialog,
                    // and cancelling that dialog disposes the access object and leaves Main.
                    while (!AccesDB.ConnectDB(DBName, SrvName))
                    {
                        MessageBox.Show("Erreur de connexion à la base de données", "Base de données - Prévoyance SP", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        FrmAccessDB _frmInitDb = new FrmAccessDB(true);
                        if (_frmInitDb.ShowDialog() == DialogResult.OK)
                        {
                            AccesDB.ConnectDB(DBName, SrvName);
                            _frmInitDb.Dispose();
                            _frmInitDb = null;
                        }
                        else
                        {
                            _frmInitDb.Dispose();
                            _frmInitDb = null;
                            AccesDB.Dispose();
                            return;
                        }
                        
                    }
                    {
                        // Only an OK from FrmInitData leads on to the login; any other result goes
                        // straight to disposal.
                        FrmInitData _frmInitDb = new FrmInitData();
                        if (_frmInitDb.ShowDialog() == DialogResult.OK)
                        {
                            GC.SuppressFinalize(_frmInitDb);
                            #endregion //Choix de la source de donnée

                            #region Login
                            if (boolLogin)
                            {
                                FrmLogin _frmLogin = new FrmLogin();
                                // Any result other than OK clears boolLogin, so the main form is
                                // never started.
                                if (_frmLogin.ShowDialog() != DialogResult.OK)
                                {
                                    boolLogin = false;
                                }
                                _frmLogin.Dispose();
                                _frmLogin = null;
                                #endregion //Login

                                if (boolLogin)
                                {
                                    // Application.Run blocks until FrmDebut closes, so the
                                    // disposal below runs after the main window has ended.
                                    Application.Run(new FrmDebut());
                                }
                            }
                        }
                        else
                        {
                            GC.SuppressFinalize(_frmInitDb);
                        }
                    }

                    // Reached on every non-exception path through the init and login forms. The
                    // access object exists here because the connection loop created it.
                    AccesDB.Dispose();
                    GC.SuppressFinalize(_AccesDB);
                    if(_Err != null)
                        GC.SuppressFinalize(_Err);
                }
                catch (Exception ex)
                {
                    // Any exception from the connection loop onwards is reported here, and Main
                    // then returns.
                    Err.SendErreur(ex);
                }
            }
        }

        #region DataGridView
        /// <summary>
        /// Moves a column to a new display position one step at a time, and each assignment to
        /// DisplayIndex lets the grid shift the neighbouring columns. Steps stop at 0 and at the
        /// last index, so an out-of-range target ends at the nearest end. Example: moving from 5 to
        /// 2, the first loop runs for i = 3, 4 and 5 and decrements three times, ending at 2.
        /// Moving from 1 to 10 in a five-column grid, the second loop increments up to 4 and then
        /// stops.
        /// </summary>
        public static void UpdateDisplayIndex(DataGridViewColumn _Col, int _NewDisplayIndex)
        {
            try
            {
                Int32 _OldIndex = _Col.DisplayIndex;

                if (_OldIndex != _NewDisplayIndex)
                {
                    if (_NewDisplayIndex < _OldIndex)
                    {
                        for (int i = _NewDisplayIndex + 1; i <= _OldIndex; i++)
                            if (_Col.DisplayIndex > 0) _Col.DisplayIndex--;
                    }
                    else
                    {
                        for (int i = _OldIndex; i < _NewDisplayIndex; i++)
                            if (_Col.DisplayIndex < _Col.DataGridView.Columns.Count - 1) _Col.DisplayIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Cache les colonnes d'un DataGridView
        /// </summary>
        /// <param name="_DtGrv">DataGridView</param>
        public static void HideDataGridViewColumns(DataGridView _DtGrv)
        {
            try
            {
                // Under Mono a grid whose handle is made only when its form is shown drops the columns it
                // generated from its DataSource; made now, the handle keeps them.
                IntPtr Handle = _DtGrv.Handle;
                // Every column ends hidden, including those generated from the DataSource; the
                // grid's data is not touched.
                foreach (DataGridViewColumn dc in _DtGrv.Columns)
                {
                    dc.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Err.SendErreur(ex);
            }
        }
        #endregion //DataGridView
    }
}
