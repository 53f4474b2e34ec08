namespace RalteNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.Xml.Serialization;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrevSPDS : DataSet
    {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TVARow : DataRow
        {

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsInfoTVANull()
            {
                return this.IsNull(this.tableTVA.InfoTVAColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetInfoTVANull()
            {
                this[this.tableTVA.InfoTVAColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsCommentaireNull()
            {
                return this.IsNull(this.tableTVA.CommentaireColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetCommentaireNull()
            {
                this[this.tableTVA.CommentaireColumn] = System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class TypeDocumentRow : DataRow
        {

            private TypeDocumentDataTable tableTypeDocument;

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal TypeDocumentRow(DataRowBuilder rb) :
                    base(rb)
            {
                this.tableTypeDocument = ((TypeDocumentDataTable)(this.Table));
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int IdTypeDocument
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTypeDocument.IdTypeDocumentColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'IdTypeDocument\' dans la table \'TypeDocument\' est DBNul" +
                                "l.", e);
                    }
                }
                set
                {
                    this[this.tableTypeDocument.IdTypeDocumentColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Libelle
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTypeDocument.LibelleColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'Libelle\' dans la table \'TypeDocument\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTypeDocument.LibelleColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsIdTypeDocumentNull()
            {
                return this.IsNull(this.tableTypeDocument.IdTypeDocumentColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetIdTypeDocumentNull()
            {
                this[this.tableTypeDocument.IdTypeDocumentColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsLibelleNull()
            {
                return this.IsNull(this.tableTypeDocument.LibelleColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetLibelleNull()
            {
                this[this.tableTypeDocument.LibelleColumn] = System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class TypeEcritureRow : DataRow
        {

            private TypeEcritureDataTable tableTypeEcriture;

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal TypeEcritureRow(DataRowBuilder rb) :
                    base(rb)
            {
                this.tableTypeEcriture = ((TypeEcritureDataTable)(this.Table));
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int IdTypeEcriture
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTypeEcriture.IdTypeEcritureColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'IdTypeEcriture\' dans la table \'TypeEcriture\' est DBNu" +
                                "ll.", e);
                    }
                }
                set
                {
                    this[this.tableTypeEcriture.IdTypeEcritureColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Libelle
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTypeEcriture.LibelleColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'Libelle\' dans la table \'TypeEcriture\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTypeEcriture.LibelleColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsIdTypeEcritureNull()
            {
                return this.IsNull(this.tableTypeEcriture.IdTypeEcritureColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetIdTypeEcritureNull()
            {
                this[this.tableTypeEcriture.IdTypeEcritureColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsLibelleNull()
            {
                return this.IsNull(this.tableTypeEcriture.LibelleColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetLibelleNull()
            {
                this[this.tableTypeEcriture.LibelleColumn] = System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class TypeOperationRow : DataRow
        {

            private TypeOperationDataTable tableTypeOperation;

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal TypeOperationRow(DataRowBuilder rb) :
                    base(rb)
            {
                this.tableTypeOperation = ((TypeOperationDataTable)(this.Table));
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int IdTypeOperation
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTypeOperation.IdTypeOperationColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'IdTypeOperation\' dans la table \'TypeOperation\' est D" +
                                "BNull.", e);
                    }
                }
                set
                {
                    this[this.tableTypeOperation.IdTypeOperationColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Libelle
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTypeOperation.LibelleColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'Libelle\' dans la table \'TypeOperation\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTypeOperation.LibelleColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsIdTypeOperationNull()
            {
                return this.IsNull(this.tableTypeOperation.IdTypeOperationColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetIdTypeOperationNull()
            {
                this[this.tableTypeOperation.IdTypeOperationColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsLibelleNull()
            {
                return this.IsNull(this.tableTypeOperation.LibelleColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetLibelleNull()
            {
                this[this.tableTypeOperation.LibelleColumn] = System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UtilisateurRow : DataRow
        {

            private UtilisateurDataTable tableUtilisateur;

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal UtilisateurRow(DataRowBuilder rb) :
                    base(rb)
            {
                this.tableUtilisateur = ((UtilisateurDataTable)(this.Table));
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int IdUtilisateur
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableUtilisateur.IdUtilisateurColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'IdUtilisateur\' dans la table \'Utilisateur\' est DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.IdUtilisateurColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int IdPersonne
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableUtilisateur.IdPersonneColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'IdPersonne\' dans la table \'Utilisateur\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.IdPersonneColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int IdTitre
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableUtilisateur.IdTitreColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'IdTitre\' dans la table \'Utilisateur\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.IdTitreColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Titre
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUtilisateur.TitreColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'Titre\' dans la table \'Utilisateur\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.TitreColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool Physique
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableUtilisateur.PhysiqueColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'Physique\' dans la table \'Utilisateur\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.PhysiqueColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int IdSituationFam
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableUtilisateur.IdSituationFamColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'IdSituationFam\' dans la table \'Utilisateur\' est DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.IdSituationFamColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string SituationFam
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUtilisateur.SituationFamColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'SituationFam\' dans la table \'Utilisateur\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.SituationFamColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Nom
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUtilisateur.NomColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'Nom\' dans la table \'Utilisateur\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.NomColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Prenom
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUtilisateur.PrenomColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'Prenom\' dans la table \'Utilisateur\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.PrenomColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Prenom2
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUtilisateur.Prenom2Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'Prenom2\' dans la table \'Utilisateur\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.Prenom2Column] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Utilisateur
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUtilisateur.UtilisateurColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'Utilisateur\' dans la table \'Utilisateur\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.UtilisateurColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string NomJeuneFille
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUtilisateur.NomJeuneFilleColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'NomJeuneFille\' dans la table \'Utilisateur\' est DBNull." +
                                "", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.NomJeuneFilleColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int IdTypeUtil
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableUtilisateur.IdTypeUtilColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'IdTypeUtil\' dans la table \'Utilisateur\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.IdTypeUtilColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string TypeUtil
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUtilisateur.TypeUtilColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'TypeUtil\' dans la table \'Utilisateur\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.TypeUtilColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Login
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUtilisateur.LoginColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'Login\' dans la table \'Utilisateur\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.LoginColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Pwd
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUtilisateur.PwdColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'Pwd\' dans la table \'Utilisateur\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.PwdColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool Actif
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableUtilisateur.ActifColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'Actif\' dans la table \'Utilisateur\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.ActifColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AdminNORVAVAN
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableUtilisateur.AdminNORVAVANColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("La valeur pour la colonne \'AdminNORVAVAN\' dans la table \'Utilisateur\' est DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUtilisateur.AdminNORVAVANColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsIdUtilisateurNull()
            {
                return this.IsNull(this.tableUtilisateur.IdUtilisateurColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetIdUtilisateurNull()
            {
                this[this.tableUtilisateur.IdUtilisateurColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsIdPersonneNull()
            {
                return this.IsNull(this.tableUtilisateur.IdPersonneColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetIdPersonneNull()
            {
                this[this.tableUtilisateur.IdPersonneColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsIdTitreNull()
            {
                return this.IsNull(this.tableUtilisateur.IdTitreColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetIdTitreNull()
            {
                this[this.tableUtilisateur.IdTitreColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsTitreNull()
            {
                return this.IsNull(this.tableUtilisateur.TitreColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetTitreNull()
            {
                this[this.tableUtilisateur.TitreColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsPhysiqueNull()
            {
                return this.IsNull(this.tableUtilisateur.PhysiqueColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetPhysiqueNull()
            {
                this[this.tableUtilisateur.PhysiqueColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsIdSituationFamNull()
            {
                return this.IsNull(this.tableUtilisateur.IdSituationFamColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetIdSituationFamNull()
            {
                this[this.tableUtilisateur.IdSituationFamColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsSituationFamNull()
            {
                return this.IsNull(this.tableUtilisateur.SituationFamColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetSituationFamNull()
            {
                this[this.tableUtilisateur.SituationFamColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsNomNull()
            {
                return this.IsNull(this.tableUtilisateur.NomColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetNomNull()
            {
                this[this.tableUtilisateur.NomColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsPrenomNull()
            {
                return this.IsNull(this.tableUtilisateur.PrenomColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetPrenomNull()
            {
                this[this.tableUtilisateur.PrenomColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsPrenom2Null()
            {
                return this.IsNull(this.tableUtilisateur.Prenom2Column);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetPrenom2Null()
            {
                this[this.tableUtilisateur.Prenom2Column] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsUtilisateurNull()
            {
                return this.IsNull(this.tableUtilisateur.UtilisateurColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetUtilisateurNull()
            {
                this[this.tableUtilisateur.UtilisateurColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsNomJeuneFilleNull()
            {
                return this.IsNull(this.tableUtilisateur.NomJeuneFilleColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetNomJeuneFilleNull()
            {
                this[this.tableUtilisateur.NomJeuneFilleColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsIdTypeUtilNull()
            {
                return this.IsNull(this.tableUtilisateur.IdTypeUtilColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetIdTypeUtilNull()
            {
                this[this.tableUtilisateur.IdTypeUtilColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsTypeUtilNull()
            {
                return this.IsNull(this.tableUtilisateur.TypeUtilColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetTypeUtilNull()
            {
                this[this.tableUtilisateur.TypeUtilColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsLoginNull()
            {
                return this.IsNull(this.tableUtilisateur.LoginColumn);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetLoginNull()
            {
                this[this.tableUtilisateur.LoginColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsPwdNull()
            {
                return this.IsNull(this.tableUtilisateur.PwdColumn);
            }
        }
    }
}
