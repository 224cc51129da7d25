// Stand-in for Paway.Windows.Forms: the QQ-styled form and controls the BrareZo forms build on,
// here the plain WinForms Form, TextBox, CheckBox and Button.
using System.Windows.Forms;

namespace Paway.Windows.Forms
{
    public class QQForm : Form
    {
    }

    public class QQTextBoxEx : TextBox
    {
        /// <summary>The character shown for each typed one (a password box); '\0' shows the text.</summary>
        public char IsPasswordChat
        {
            get { return PasswordChar; }
            set { PasswordChar = value; }
        }
    }

    public class QQCheckBox : CheckBox
    {
    }

    public class QQButton : Button
    {
    }
}
