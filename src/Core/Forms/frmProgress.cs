using System.Windows.Forms;

namespace QuabeRa.Builder.Core.Forms
{
    /// <summary>
    /// Progress dialog shown while a background worker runs; the worker's completion closes it.
    /// </summary>
    public partial class frmProgress : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public frmProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text shown above the progress bar.
        /// </summary>
        public string Label
        {
            get { return lblProgress.Text; }
            set { lblProgress.Text = value; }
        }
    }
}
