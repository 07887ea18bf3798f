using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Dorvalia.Tests.Ui;

namespace Dorvalia.Tests
{
    [Collection(WorkingFoldersCollection.Name)]
    public class PipeImportTests
    {
        internal const string MinimalIps = @"{""i_label"":""MinimalTest"",""Sensors"":[],""Design"":{""r_Floor"":[{""r_Tree"":[{
 ""root"":{""$type"":""PipeStudio.T_SensorMachine, PipeStudio Dorvalia"",""TYPE"":100,""MAX_NUM_OUT"":2,
  ""position"":""0, 0, 0"",""out_position"":""[\""0, -0.05, 0.55\"",\""0, 0.05, 0.55\""]"",
  ""next"":[{""$type"":""PipeStudio.T_Pipe, PipeStudio Dorvalia"",""TYPE"":400,""MAX_NUM_OUT"":1,
    ""position"":""0, -0.05, 0.55"",""out_position"":""[\""10, -0.05, 0.55\""]"",
    ""next"":[{""$type"":""PipeStudio.T_Hole, PipeStudio Dorvalia"",""TYPE"":501,""MAX_NUM_OUT"":0,
      ""position"":""10, -0.05, 0.55"",""r_dia"":4,""next"":[]}]}, null]},
 ""accessoryList"":[{""type"":801,""number"":2}]}]}]}}";

        /// <summary>
        /// Writes an .ips file: a zip holding one folder with the design's JSON.
        /// </summary>
        internal static string WriteIps(string json)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ips");
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry("Proj/Proj.ips").Open()))
                writer.Write(json);
            return path;
        }

        /// <summary>
        /// An aspirating detector's options, as its card on a loop shows them: the import button
        /// opens the file dialog (answered here with the file) and the device takes the design's
        /// parts as accessories and its detector count as its own. A file that holds no design (a zip
        /// without one, or no zip), or two, gives its message and leaves the device as it was.
        /// </summary>
        [Fact]
        public void Import_into_an_aspirating_detector_gives_it_the_parts_of_the_design()
        {
            string wrong = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ips");
            File.WriteAllText(wrong, "not a design");
            string two = WriteIps(MinimalIps);
            using (ZipArchive zip = ZipFile.Open(two, ZipArchiveMode.Update))
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry("Other/Other.ips").Open()))
                writer.Write(MinimalIps);
            string readme = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ips");
            using (ZipArchive zip = ZipFile.Open(readme, ZipArchiveMode.Create))
                zip.CreateEntry("readme.txt");
            Queue<string> files = new Queue<string>(new[] { WriteIps(MinimalIps), readme, wrong, two });
            List<string> messages = new List<string>();
            FD_Device device = new FD_Device(fdEnum.Codice_Prodotto.FA100, 2, 0, 2);
            // Mono's file dialog opens on the desktop folder and stops on a message when it is missing.
            Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop));
            // The open-file dialog is answered on screen, as a user would: file name typed, Open
            // pressed (under Mono the dialog is a form nested in CommonDialog); messages are read and closed.
            using (Form form = new Form())
            using (Answer<Form>(f =>
            {
                if (f is FormDialogQuestion)
                {
                    messages.Add(Find<Label>(f, "lblMessage").Text);
                    f.Close();
                }
                else if (f.GetType().DeclaringType == typeof(CommonDialog))
                {
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = files.Dequeue();
                    f.AcceptButton.PerformClick();
                }
            }))
            {
                cfDevice card = new cfDevice(device);
                form.Controls.Add(card);
                form.Show();
                // The settings button opens the device's options, which hold the import button.
                Find<Button>(card, "btnSettings").PerformClick();
                card.cf_accessory.btnIPS.PerformClick();

                Assert.Equal("1", Find<Label>(card, "lblNumber").Text);
                Assert.Empty(messages);
                card.cf_accessory.btnIPS.PerformClick();
                card.cf_accessory.btnIPS.PerformClick();
                card.cf_accessory.btnIPS.PerformClick();
            }
            Assert.Equal(new[] { "The file contains no data to import", "The file contains no data to import", "The file contains more than one solution" }, messages);
            Assert.Equal((1, 1.0), (device.i_number_stby, device.i_opt1));
            Assert.Equal(new[] { "FA_CLIP 6", "FA_ELBOW_45 2", "FA_END_CAP 1", "FA_GLUE250 1", "FA_JOINT 3", "FA_LABELS 1", "FA_PVC_PIPE 11" },
                device.ls_accessories.Select(a => a.i_code + " " + a.i_number_stby).OrderBy(x => x, System.StringComparer.Ordinal));
        }
    }
}
