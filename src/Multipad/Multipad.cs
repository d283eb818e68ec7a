/*
 * Holds the shared settings and the form's current Options and Find windows.
 */
using System.Windows.Forms;
using MultipadControls;
using Multipad.Properties;

namespace Multipad
{
    public partial class Multipad : Form
    {
        private Options options;
        private Find find;
        public Settings settings;
    }
}
