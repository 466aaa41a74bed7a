using System.Windows.Forms;

namespace CUSTPOS
{
    // Shown for a moment while a new caller's address is set up; the caller paints it with
    // Refresh, waits, then closes it.
    public partial class LoadingForm : Form
    {
        public LoadingForm()
        {
            InitializeComponent();
        }
    }
}
