using System.Drawing;
using System.Windows.Forms;

namespace Md5Creator
{
    /// <summary>
    /// Centres the next message box over a form, with Windows Forms alone: a short timer looks for
    /// the box among the open forms once it is shown and moves it.
    /// </summary>
    internal static class MsgBoxHelper
    {
        internal static void PrepToCenterMsgBoxOnForm(Form form)
        {
            Timer timer = new Timer();
            timer.Interval = 20;
            int ticks = 0;
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms)
                {
                    if (box != form && box.Modal)
                    {
                        box.Location = new Point(form.Left + (form.Width - box.Width) / 2, form.Top + (form.Height - box.Height) / 2);
                        ticks = 50;
                    }
                }
                // A box that never opens stops the search after about a second.
                if (++ticks >= 50)
                {
                    timer.Stop();
                    timer.Dispose();
                }
            };
            timer.Start();
        }
    }
}
