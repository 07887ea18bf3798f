using System;
using System.Windows.Forms;

namespace Dorvalia
{
    static class Program
    {
        /// <summary>
        /// Entry point: the working folders, the catalogue copy and the solutions tables are made
        /// ready before the main window opens. The command line reaches fdFunction.Startup.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            fdFunction.TakeClientID();
            fdFunction.CreateWorkingFolders();
            fdFunction.FillWorkingFoldersAndCreateWorkingDB();
            Application.Run(new FormMain());
        }
    }
}
