/*
 * Declares, nested in the FrmPersonne form class, the TypePers enumeration of eight named kinds.
 */
using System.Windows.Forms;
using NorvavanGestionErreur;

namespace RalteNia
{
        public partial class FrmPersonne : Form
        {
                public enum TypePers
                {
                        /// <summary>
                        /// Members take implicit integer values in declaration order, so Adherent
                        /// is 0 and Societe is 7; inserting or reordering members shifts these
                        /// values.
                        /// </summary>
                        Adherent,
                        Banque,
                        Contact,
                        CotisantSup,
                        Beneficiaire,
                        Utilisateur,
                        Personne,
                        Societe
                }
        }
}
