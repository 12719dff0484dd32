// Stand-in for the XCoolForm skinning library (a form with a drawn title bar), which can't be
// had here. It holds only what the programs use: a form whose TitleBar caption is the form's
// title, and the XCoolForm.UserMessage namespace that some screens import.
using System.Windows.Forms;

namespace XCoolForm
{
    public class XCoolForm : Form
    {
        private readonly XTitleBar titleBar;

        public XCoolForm()
        {
            titleBar = new XTitleBar(this);
        }

        public XTitleBar TitleBar
        {
            get { return titleBar; }
        }
    }

    public class XTitleBar
    {
        private readonly Form owner;

        public XTitleBar(Form owner)
        {
            this.owner = owner;
        }

        public string TitleBarCaption
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }
}

namespace XCoolForm.UserMessage
{
    internal static class NamespaceMarker
    {
    }
}
