using System;
using System.IO;

namespace EasiGestionErreur
{
    /// <summary>
    /// Error reporting: each error is written, with the time, the application's name and the form's, to the standard
    /// error and to the file "application.log" in the temporary folder.
    /// </summary>
    public class ClGestionErreur
    {
        private readonly string Application;
        private readonly string Form;

        public ClGestionErreur(string _Application) : this(_Application, "")
        {
        }

        public ClGestionErreur(string _Application, string _Form)
        {
            Application = _Application;
            Form = _Form;
        }

        public void SendErreur(Exception _Ex)
        {
            string Txt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Application + " " + Form + " : " + _Ex;
            Console.Error.WriteLine(Txt);
            try
            {
                File.AppendAllText(Path.Combine(Path.GetTempPath(), Application + ".log"), Txt + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }
    }
}
