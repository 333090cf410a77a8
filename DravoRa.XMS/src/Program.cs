/*
 * Starts the game with the first command-line argument passed to the XMSim constructor when
 * present and non-empty, and otherwise with the parameterless constructor. Any exception from
 * construction or Run is shown in a message box, and then Main returns.
 */
using System;
using System.Windows.Forms;

namespace DravoRa.XMS
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {

            try
            {
                string themetoload = null;

                if (args.Length > 0) themetoload = args[0];


                // An empty first argument is treated the same as having no argument.
                if (!String.IsNullOrEmpty(themetoload))
                {
                    using (XMSim game = new XMSim(themetoload))
                    {
                        game.Run();
                    }
                }
                else
                {
                    using (XMSim game = new XMSim())
                    {
                        game.Run();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
