/*
 * Starts the application with visual styles and runs the Arguments Creator window as its main
 * form.
 */
using System;
using System.Windows.Forms;

namespace x264
{
    static class Program
    {
        /// <summary>
        /// Starts the Arguments Creator form
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Arguments_Creator());
        }
    }
}
