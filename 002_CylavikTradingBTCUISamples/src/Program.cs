using System;
using System.Windows.Forms;

namespace Cylavik.Trading.BTC.UI.Samples
{
    static class Program
    {
        /// <summary>
        /// Shows the ticker window until it is closed.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MtGoxTickerDemo());
        }
    }
}
