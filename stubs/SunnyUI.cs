/*
 * Stand-in for the SunnyUI control library, which the package registry here does not serve: only
 * the types and members that the form uses, on the plain Windows Forms controls. UIEditForm keeps
 * OK and Cancel along its bottom; a button's DialogResult closes a dialog after its Click handlers,
 * and a handler that sets DialogResult back to None keeps it open, as on Windows (Mono's own ShowDialog
 * closes as soon as the result is set, so UIEditForm runs its own loop).
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
        protected Button btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
        protected Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public UIEditForm()
        {
            Padding = new Padding(0, 0, 0, 40);
            btnOK.Location = new System.Drawing.Point(ClientSize.Width - 170, ClientSize.Height - 33);
            btnCancel.Location = new System.Drawing.Point(ClientSize.Width - 85, ClientSize.Height - 33);
            btnOK.Anchor = btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
        }

        public new DialogResult ShowDialog()
        {
            Application.Idle += (sender, e) => { if (DialogResult != DialogResult.None && Visible) Close(); };
            Application.Run(this);
            return DialogResult;
        }
    }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }
}
