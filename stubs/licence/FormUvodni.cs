// Stand-in for the registration form of the licence library: the registration server is not
// rebuilt, so the form only says that the registration was refused.
using System.Drawing;
using System.Windows.Forms;

namespace licence
{
    public class FormUvodni : Form
    {
        public FormUvodni(Licence licence)
        {
            Label zprava = new Label();
            zprava.Dock = DockStyle.Fill;
            zprava.TextAlign = ContentAlignment.MiddleCenter;
            zprava.Text = "Registrace byla odmítnuta: registrační server není dostupný.";
            Controls.Add(zprava);
            ClientSize = new Size(400, 120);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Registrace";
        }
    }
}
