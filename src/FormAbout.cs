using System.Reflection;
using System.Windows.Forms;

namespace DataCollection
{
    // About box: the program's name and version, taken from the assembly
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            labName.Text = assembly.Name;
            labVersion.Text = "Version " + assembly.Version;
        }
    }
}
