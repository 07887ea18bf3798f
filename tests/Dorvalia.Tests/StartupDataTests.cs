using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dorvalia.Tests
{
    /// <summary>
    /// Runs Main's start-up steps once, with the documents folders in a new temporary folder so the
    /// user's own folders are not touched. The folder stays: the program keeps the catalogue
    /// connection it opened there.
    /// </summary>
    public class StartupFixture
    {
        public StartupFixture()
        {
            fdStatic.SET_WorkingFolders(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar);
            fdFunction.CreateWorkingFolders();
            fdFunction.FillWorkingFoldersAndCreateWorkingDB();
        }
    }

    /// <summary>
    /// The tests share the program's static state (fdStatic's folders, RAM_Globale, the open
    /// forms the dialogs are answered in): one start-up for all, and no two at the same time.
    /// </summary>
    [CollectionDefinition(Name)]
    public class WorkingFoldersCollection : ICollectionFixture<StartupFixture>
    {
        public const string Name = "Working folders";
    }

    [Collection(WorkingFoldersCollection.Name)]
    public class StartupDataTests
    {
        [Fact]
        public void Startup_puts_folders_catalogue_solutions_tables_and_translations_in_place()
        {
            Assert.True(Directory.Exists(fdStatic.FOLDER_TEMP_IMPORT) && Directory.Exists(fdStatic.FOLDER_BILL));
            Assert.Equal(new FileInfo(fdStatic.FILE_CODES).Length, new FileInfo(fdStatic.FSD_DEVICE_INFO).Length);
            Assert.Equal("0", fdFunction.GET_STR_INIFILE(fdStatic.FILE_LOCAL_SETTINGS, "SETTINGS", "LANG"));

            List<string> tables = new List<string>();
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + fdStatic.FSD_SolutionDB + ";Version=3;"))
            {
                connection.Open();
                using (SQLiteDataReader reader = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type = 'table'", connection).ExecuteReader())
                    while (reader.Read()) tables.Add(reader.GetString(0));
            }
            Assert.Subset(new HashSet<string>(tables), new HashSet<string> { "FD_Solution", "FD_Cluster", "FD_Station", "FD_Module", "FD_Device", "FD_InOut" });

            RAM_Globale.Instance.RiempiTraduction();
            Assert.Equal("New solution", RAM_Globale.Instance.i_Dictionary["_Nuova_Soluzione"]);
            Assert.Equal("Too many stations", RAM_Globale.Instance.i_Dictionary[fdStatic.DicSt_AlertTitle[fdEnum.Alert.STATION_NUMBER]]);
            // Every language file holds the keys of en.xml, in its order.
            List<string> Keys(string file) => XElement.Load(file).Elements("item").Select(x => (string)x.Attribute("name")).ToList();
            Assert.All(Directory.GetFiles(fdStatic.FOLDER_LANGUAGE_DIR.Replace('\\', Path.DirectorySeparatorChar), "*.xml"), file => Assert.Equal(Keys(fdStatic.FOLDER_LANGUAGE_DIR + "en.xml"), Keys(file)));
        }
    }
}
