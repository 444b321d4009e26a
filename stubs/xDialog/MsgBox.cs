// Stand-in for the outside xDialog.MsgBox library: only the members the program calls.
// It hands each box on to System.Windows.Forms.MessageBox.
using System.Windows.Forms;

namespace xDialog
{
    public static class MsgBox
    {
        public enum Buttons { OK, YesNo }

        public enum Icon { Info, Warning, Question }

        public static DialogResult Show(string text, string caption, Buttons buttons, Icon icon)
        {
            MessageBoxButtons boxButtons = buttons == Buttons.YesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            MessageBoxIcon boxIcon = icon == Icon.Warning ? MessageBoxIcon.Warning : icon == Icon.Question ? MessageBoxIcon.Question : MessageBoxIcon.Information;
            return MessageBox.Show(text, caption, boxButtons, boxIcon);
        }
    }
}
