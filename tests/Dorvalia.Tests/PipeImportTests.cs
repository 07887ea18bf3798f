using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using PipeStudio;
using Xunit;

namespace Dorvalia.Tests
{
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

        [Fact]
        public void GET_Solution_bills_the_parts_of_a_design()
        {
            Dictionary<PipeEnum.NodeType, double> bill = new FA_Tunnel().GET_Solution(WriteIps(MinimalIps));

            Assert.Equal(new Dictionary<PipeEnum.NodeType, double>
            {
                { PipeEnum.NodeType.N_SENSOR_FA100, 1 }, { PipeEnum.NodeType.N_PVC_PIPE, 11 }, { PipeEnum.NodeType.N_END_CAP, 1 },
                { PipeEnum.NodeType.A_CLIP, 6 }, { PipeEnum.NodeType.A_GLUE250, 1 }, { PipeEnum.NodeType.A_LABELS, 1 },
                { PipeEnum.NodeType.A_JOINT, 3 }, { PipeEnum.NodeType.A_ELBOW_45, 2 },
            }, bill);
        }
    }
}
