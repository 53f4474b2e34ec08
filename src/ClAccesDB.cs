/*
 * Holds the single SqlConnection used by every data class, together with a global PrevSPDS
 * dataset. ConnectDB sets where that connection points and checks it by opening and then closing
 * it. Each data-class property builds its instance on first access and passes it this same
 * connection object. A connection string set by ConnectDB therefore reaches data classes created
 * before or after the call. Dispose releases only the connection.
 */
using System;
using System.Data.SqlClient;

namespace RalteNia
{
    /// <summary>
    /// Owns the program's one connection to the database, the global dataset and one instance of each data class,
    /// all built on that connection.
    /// </summary>
    public class ClAccesDB : IDisposable
    {
        /// <summary>
        /// Starts with no connection string, so nothing can open it until ConnectDB succeeds. Every
        /// data class below receives this same object rather than a copy of its settings.
        /// </summary>
        private SqlConnection Connect = new SqlConnection();
        private PrevSPDS _DsGlobal;

        public PrevSPDS DsGlobal
        {
            get
            {
                // Created on first read, so callers that never touch the global dataset never
                // allocate one.
                if (_DsGlobal == null) _DsGlobal = new PrevSPDS();
                return _DsGlobal;
            }
        }

        /// <summary>
        /// Points the connection at the database of that name on that server and tries it; false when it cannot be
        /// opened (the error goes to Program.Err).
        /// </summary>
        public bool ConnectDB(string _DBName, string _SrvName)
        {
            try
            {
                // SqlConnection refuses a new ConnectionString while it is open, so a second call
                // (for example after FrmAccessDB changes the names) has to close it first.
                Connect.Close();
                // With Integrated Security the Windows account of the running process logs in. For
                // example ConnectDB("Prev", "SRV01") gives "Data Source=SRV01;Initial
                // Catalog=Prev;Integrated Security=True".
                Connect.ConnectionString = "Data Source=" + _SrvName + ";Initial Catalog=" + _DBName + ";Integrated Security=True";
                // Open is only a test, reached only if the server and database answer. Closing
                // straight after leaves the connection in the same closed state whether the call
                // succeeds or fails partway.
                Connect.Open();
                Connect.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a bad server name or a refused login, is reported through
                // Program.Err and turned into false rather than rethrown.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        public void Dispose()
        {
            // Only the shared connection is disposed; the dataset and the data-class instances are
            // left as they are.
            Connect.Dispose();
        }

        /// <summary>
        /// Each pair below follows the same pattern: the field stays null until the property is
        /// first read, then keeps that one instance, built on the shared connection, for the
        /// object's lifetime.
        /// </summary>
        private ClAdherent _Adherent;
        public ClAdherent Adherent { get { return _Adherent ?? (_Adherent = new ClAdherent(Connect)); } }
        private ClAdresse _Adresse;
        public ClAdresse Adresse { get { return _Adresse ?? (_Adresse = new ClAdresse(Connect)); } }
        private ClBeneficiaire _Beneficiaire;
        public ClBeneficiaire Beneficiaire { get { return _Beneficiaire ?? (_Beneficiaire = new ClBeneficiaire(Connect)); } }
        private ClCahierAdherent _CahierAdherent;
        public ClCahierAdherent CahierAdherent { get { return _CahierAdherent ?? (_CahierAdherent = new ClCahierAdherent(Connect)); } }
        private ClCodePostal _CodePostal;
        public ClCodePostal CodePostal { get { return _CodePostal ?? (_CodePostal = new ClCodePostal(Connect)); } }
        private ClCompteBancaire _CompteBancaire;
        public ClCompteBancaire CompteBancaire { get { return _CompteBancaire ?? (_CompteBancaire = new ClCompteBancaire(Connect)); } }
        private ClCotisantSup _CotisantSup;
        public ClCotisantSup CotisantSup { get { return _CotisantSup ?? (_CotisantSup = new ClCotisantSup(Connect)); } }
        private ClDocument _Document;
        public ClDocument Document { get { return _Document ?? (_Document = new ClDocument(Connect)); } }
        private ClEcheance _Echeance;
        public ClEcheance Echeance { get { return _Echeance ?? (_Echeance = new ClEcheance(Connect)); } }
        private ClEmail _Email;
        public ClEmail Email { get { return _Email ?? (_Email = new ClEmail(Connect)); } }
        private ClModificationAuto _ModificationAuto;
        public ClModificationAuto ModificationAuto { get { return _ModificationAuto ?? (_ModificationAuto = new ClModificationAuto(Connect)); } }
        private ClOperation _Operation;
        public ClOperation Operation { get { return _Operation ?? (_Operation = new ClOperation(Connect)); } }
        private ClOperationBanque _OperationBanque;
        public ClOperationBanque OperationBanque { get { return _OperationBanque ?? (_OperationBanque = new ClOperationBanque(Connect)); } }
        private ClPersonne _Personne;
        public ClPersonne Personne { get { return _Personne ?? (_Personne = new ClPersonne(Connect)); } }
        private ClPret _Pret;
        public ClPret Pret { get { return _Pret ?? (_Pret = new ClPret(Connect)); } }
        private ClRembAvoir _RembAvoir;
        public ClRembAvoir RembAvoir { get { return _RembAvoir ?? (_RembAvoir = new ClRembAvoir(Connect)); } }
        private ClRetenue _Retenue;
        public ClRetenue Retenue { get { return _Retenue ?? (_Retenue = new ClRetenue(Connect)); } }
        private ClRetraiteFCR _RetraiteFCR;
        public ClRetraiteFCR RetraiteFCR { get { return _RetraiteFCR ?? (_RetraiteFCR = new ClRetraiteFCR(Connect)); } }
        private ClSociete _Societe;
        public ClSociete Societe { get { return _Societe ?? (_Societe = new ClSociete(Connect)); } }
        private ClTelephone _Telephone;
        public ClTelephone Telephone { get { return _Telephone ?? (_Telephone = new ClTelephone(Connect)); } }
        private ClTypeAnalytique _TypeAnalytique;
        public ClTypeAnalytique TypeAnalytique { get { return _TypeAnalytique ?? (_TypeAnalytique = new ClTypeAnalytique(Connect)); } }
        private ClTypeRemboursement _TypeRemboursement;
        public ClTypeRemboursement TypeRemboursement { get { return _TypeRemboursement ?? (_TypeRemboursement = new ClTypeRemboursement(Connect)); } }
        private ClUtilisateur _Utilisateur;
        public ClUtilisateur Utilisateur { get { return _Utilisateur ?? (_Utilisateur = new ClUtilisateur(Connect)); } }
    }
}
