using System;
using System.Windows.Forms;

namespace eldedor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // PlayForm closes itself when libVLC cannot start; then there is nothing to run.
            PlayForm form = new PlayForm();
            if (!form.IsDisposed)
            {
                Application.Run(form);
            }
        }
    }
}
