/*
 * Form that only builds its read-only member, question and empty detail panels.
 */
using System.Windows.Forms;

namespace RalteNia
{
    public partial class FrmSolutionLitige : Form
    {
        public FrmSolutionLitige()
        {
            // Creates and lays out every control before the form is used.
            InitializeComponent();
        }
    }
}
