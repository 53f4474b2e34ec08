using System;
using System.Data;
using System.IO;

namespace RalteNia
{
    /// <summary>
    /// Lecture des fichiers de l'ancien logiciel (FADH.DAT, FCAHPR.DAT ...), partagée par les écrans
    /// d'importation. Un fichier est un texte : la première ligne donne les noms des colonnes, chaque ligne
    /// suivante un enregistrement, les champs séparés par une tabulation. Un champ à plusieurs valeurs garde
    /// ses valeurs dans un seul texte, chacune suivie du caractère 31 (\x1F), la valeur 0 restant vide.
    /// </summary>
    public static class ClAncienFichier
    {
        /// <summary>
        /// Charge le fichier dans une table de colonnes texte, nommée comme le fichier sans son extension
        /// (FCAHPR pour ...\FCAHPR.DAT). Les lignes vides sont sautées.
        /// </summary>
        public static DataTable Lire(string _Fichier)
        {
            // The forms build the path with a backslash, so the name is cut after either separator.
            string sNom = _Fichier.Substring(_Fichier.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            if (sNom.LastIndexOf('.') > 0) sNom = sNom.Substring(0, sNom.LastIndexOf('.'));

            DataTable Dt = new DataTable(sNom);
            string[] TLignes = File.ReadAllLines(_Fichier);
            foreach (string sCol in TLignes[0].Split('\t'))
            {
                Dt.Columns.Add(sCol.Trim(), typeof(string));
            }
            for (int i = 1; i < TLignes.Length; i++)
            {
                if (TLignes[i].Length > 0) Dt.Rows.Add(TLignes[i].Split('\t'));
            }
            return Dt;
        }

        /// <summary>
        /// Année des cahiers d'un dossier : le nom du dossier, sur 4 chiffres (par exemple ...\2019). 0 sinon.
        /// </summary>
        public static int Annee(string _Dossier)
        {
            string sNom = _Dossier.TrimEnd('\\', '/');
            sNom = sNom.Substring(sNom.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            int iAnnee;
            if (sNom.Length == 4 && int.TryParse(sNom, out iAnnee)) return iAnnee;
            return 0;
        }
    }

    /// <summary>
    /// Types d'écriture (IdTypeEcriture) des écritures de l'ancien logiciel.
    /// </summary>
    public enum EnumAncienneOp
    {
        CotisationPsp = 4,
        RetenuesPretAuto = 6,
        CrediteurInteretPrevoyance = 7,
        CotisationPsc = 8,
        Remboursement_Avoir = 9,
        RegulCotisationPsp = 10,
        Regulation_TP = 11,
        RegulCotisationPsc = 12
    }

    /// <summary>
    /// Types d'opération (IdTypeOperation) : PSP, retraite, prêt.
    /// </summary>
    public enum EnumTypeOperation
    {
        Prelevement = 1,
        Cotisation = 2,
        Pret = 3
    }

    /// <summary>
    /// Modes de règlement (IdModeReglement) des écritures importées.
    /// </summary>
    public enum EnumModeReglement
    {
        Cheque = 2,
        Virement = 4,
        Echeance = 6
    }
}
