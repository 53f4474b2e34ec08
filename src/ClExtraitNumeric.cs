using System;
using System.Globalization;
using System.Text;

namespace EasiTraitementChaine
{
    /// <summary>
    /// Keeps from a typed text only what makes a number: a leading minus, the digits and one decimal separator
    /// (',' or '.', written as the current culture's), with at most _NbDecimales digits after it (-1: no limit).
    /// </summary>
    public class ClExtraitNumeric : IDisposable
    {
        public string TextRetraite { get; private set; }

        /// <summary>True when the text had to be cleaned.</summary>
        public bool Retraitement { get; private set; }

        public ClExtraitNumeric(string _Text, int _NbDecimales)
        {
            string Sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            StringBuilder Sb = new StringBuilder();
            int Decimales = -1;
            foreach (char C in _Text ?? "")
            {
                if (C == '-' && Sb.Length == 0) Sb.Append(C);
                else if ((C == ',' || C == '.') && Decimales < 0 && _NbDecimales != 0) { Sb.Append(Sep); Decimales = 0; }
                else if (char.IsDigit(C) && (Decimales < 0 || _NbDecimales < 0 || Decimales < _NbDecimales))
                {
                    Sb.Append(C);
                    if (Decimales >= 0) Decimales++;
                }
            }
            TextRetraite = Sb.ToString();
            Retraitement = TextRetraite != (_Text ?? "");
        }

        /// <summary>The number in _Valeur written with _NbDecimales decimals; "" when it is no number.</summary>
        public string StringFormat(string _Valeur, int _NbDecimales)
        {
            decimal Val;
            if (!decimal.TryParse(new ClExtraitNumeric(_Valeur, -1).TextRetraite, out Val)) return "";
            return Val.ToString("F" + _NbDecimales);
        }

        public void Dispose()
        {
        }
    }
}
