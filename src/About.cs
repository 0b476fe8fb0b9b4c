/*
 * Shows the designer-built dialog and puts the caller's string into its version label.
 */
using System.Windows.Forms;

namespace Dentaku
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    public partial class About : Form
    {
        public About(string strVersion)
        {
            InitializeComponent();
            label_Version.Text = strVersion;
        }
    }
}
