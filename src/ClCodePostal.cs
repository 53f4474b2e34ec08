using System;
using System.Data;
using System.Data.SqlClient;

// Manipulation de la TABLE CodePostal

using RalteNia.Properties;

namespace RalteNia
{
    /// <summary>
    /// Postal code lookups: one adapter fetches by id, a second searches by code and city, and
    /// VerifCodePostal checks a code against a country.
    /// </summary>
    public class ClCodePostal
    {
        private SqlConnection Connect;

        private SqlDataAdapter _DtA;
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();

                    //***********************************************************************************************************************
                    // SELECT
                    //***********************************************************************************************************************
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetCodePostal";

                    _DtA.SelectCommand.Parameters.Add("@IdCodePostal", SqlDbType.Int, 4);
                }
                return _DtA;
            }
        }

        /// <summary>
        /// A separate adapter because the search procedure takes different parameters from the
        /// fetch by id.
        /// </summary>
        private SqlDataAdapter _DtARech;
        private SqlDataAdapter DtARech
        {
            get
            {
                if (_DtARech == null)
                {
                    _DtARech = new SqlDataAdapter();

                    //***********************************************************************************************************************
                    // SELECT
                    //***********************************************************************************************************************
                    _DtARech.SelectCommand = new SqlCommand();
                    _DtARech.SelectCommand.Connection = new SqlConnection();
                    _DtARech.SelectCommand.Connection = Connect;
                    _DtARech.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtARech.SelectCommand.CommandText = "Ps_GetCodePostalRech";

                    _DtARech.SelectCommand.Parameters.Add("@IdVille", SqlDbType.Int, 4);
                    _DtARech.SelectCommand.Parameters.Add("@CodePostal", SqlDbType.VarChar, 50);
                }
                return _DtARech;
            }
        }

        public ClCodePostal(SqlConnection _Con)
        {
            Connect = _Con;   // on récupère la connexion en cours
        }
        /// <summary>
        /// Remplissage de la table globale avec tous les codes postaux
        /// </summary>
        public bool Fill()
        {
            // Id 0 sends NULL, so the whole postal code table is loaded.
            return Fill(Program.DsGlobal.CodePostal, 0, true);
        }
        /// <summary>
        /// Récupération du code postal (dans la table globale) pour l'id du code postal en paramètre
        /// </summary>
        /// <param name="_IdCodePostal">integer : Id du code postal </param>
        /// <param name="_ClearBeforeFill">bool : paramètre de compatibilité</param>
        public bool Fill(int _IdCodePostal = 0, bool _ClearBeforeFill = true)
        {
            // Calling Fill() with no argument is ambiguous with the string overload below; the
            // parameterless method above settles it.
            return Fill(Program.DsGlobal.CodePostal, _IdCodePostal, _ClearBeforeFill);
        }
        /// <summary>
        /// Récuperation pour table en paramètre du code postal pour l'id du code postal en paramêttre
        /// </summary>
        /// <param name="Dt">Table : </param>
        /// <param name="_IdCodePostal">integer : </param>
        /// <param name="_ClearBeforeFill">bool : </param>
        public bool Fill(DataTable Dt, int _IdCodePostal = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill)
                    Dt.Clear();

                // Zero or a negative id sends NULL and loads every code.
                if (_IdCodePostal > 0)
                    DtA.SelectCommand.Parameters["@IdCodePostal"].Value = _IdCodePostal;
                else
                    DtA.SelectCommand.Parameters["@IdCodePostal"].Value = DBNull.Value;

                DtA.Fill(Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }
        /// <summary>
        /// Récupération de la table globale pour le code postal et la ville en paramètres
        /// </summary>
        /// <param name="_CodePostal">string : Code Postal à rechercher </param>
        /// <param name="_IdVille">integer : Id de la ville </param>
        /// <param name="_ClearBeforeFill">bool : compatibilité </param>
        public bool Fill(string _CodePostal = "", int _IdVille = 0, bool _ClearBeforeFill = true)
        {
            // A call with only a string reaches this overload, and the string picks the search
            // procedure instead of the fetch by id.
            return Fill(Program.DsGlobal.CodePostal, _CodePostal, _IdVille, _ClearBeforeFill);
        }
        /// <summary>
        /// Récuperation de la table globale pour le code postal et la ville en paramètres
        /// </summary>
        /// <param name="Dt">Table </param>
        /// <param name="_CodePostal">string : Code Postal à rechercher </param>
        /// <param name="_IdVille">integer : Id de la ville </param>
        /// <param name="_ClearBeforeFill">bool : compatibilité </param>
        public bool Fill(DataTable Dt, string _CodePostal = "", int _IdVille = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill)
                    Dt.Clear();

                // When neither a city nor a code is given, both parameters are NULL and the search
                // procedure alone decides what comes back.
                if (_IdVille > 0)
                    DtARech.SelectCommand.Parameters["@IdVille"].Value = _IdVille;
                else
                    DtARech.SelectCommand.Parameters["@IdVille"].Value = DBNull.Value;

               // A null _CodePostal throws here; the exception is reported and false is returned.
               if (_CodePostal.Length>0)
                    DtARech.SelectCommand.Parameters["@CodePostal"].Value = _CodePostal;
                else
                    DtARech.SelectCommand.Parameters["@CodePostal"].Value = DBNull.Value;

                DtARech.Fill(Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }
        /// <summary>
        /// Vérification en base si le code postal et pays en paramètres existent
        /// </summary>
        /// <param name="IdCodePostal">integer : id du Code Postal </param>
        /// <param name="IdPays">integer : id du pays </param>
        /// <param name="CodePostal">string : code postal </param>
        public bool VerifCodePostal(int IdCodePostal, int IdPays, string CodePostal)
        {
            // Returns true only when the first column of the first row is the integer 1; no row,
            // another value or any error gives false.
            try
            {
                SqlDataReader sdr;
                bool result = false;

                SqlCommand cde = new SqlCommand();
                cde.Connection = Connect;
                cde.CommandType = CommandType.StoredProcedure;
                cde.CommandText = "Ps_VerifCodePostal";

                cde.Parameters.Add("@IdCodePostal", SqlDbType.Int, 4);
                if (IdCodePostal > 0)
                    cde.Parameters["@IdCodePostal"].Value = IdCodePostal;
                else
                    cde.Parameters["@IdCodePostal"].Value = DBNull.Value;

                cde.Parameters.Add("@IdPays", SqlDbType.Int, 4);
                if (IdPays > 0)
                    cde.Parameters["@IdPays"].Value = IdPays;
                else
                    cde.Parameters["@IdPays"].Value = DBNull.Value;

                cde.Parameters.Add("@CodePostal", SqlDbType.VarChar, 50);
                // The code is sent as given, even when empty; only a null string is passed on as a
                // null parameter value.
                cde.Parameters["@CodePostal"].Value = CodePostal;

                // Closing first lets Open succeed even if the shared connection was left open;
                // Open on an open connection throws.
                cde.Connection.Close();
                cde.Connection.Open();
                sdr = cde.ExecuteReader();
                if (sdr.Read())
                {
                    // GetInt32 throws if that column is not an int or is NULL; the catch then
                    // returns false.
                    result = sdr.GetInt32(0) == 1;
                }
                // Closing the connection also ends the reader, so the shared connection can be
                // used again; if an error occurs before this, the connection stays open until the
                // next Close.
                cde.Connection.Close();
                sdr.Dispose();
                cde.Dispose();
                return result;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }
    }
}
