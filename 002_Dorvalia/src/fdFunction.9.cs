using System;
using System.Collections.Generic;

namespace Dorvalia
{
    public static partial class fdFunction
    {
        public static List<FD_Solution> IfdToSolutionList(string path)
        {
            throw new NotImplementedException();
        }
        public static void ImportIniCodes(string path)
        {
            throw new NotImplementedException();
        }
        public static void ExportIniCodes(string path)
        {
            throw new NotImplementedException();
        }
        public static void SET_AutosaveTimer_Tick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public static void SET_RemoveAutosaveFile()
        {
            throw new NotImplementedException();
        }
    }
}
