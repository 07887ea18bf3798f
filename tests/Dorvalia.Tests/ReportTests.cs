using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using GemBox.Spreadsheet;
using Xunit;
using static Dorvalia.fdEnum;

namespace Dorvalia.Tests
{
    [Collection(WorkingFoldersCollection.Name)]
    public class ReportTests
    {
        /// <summary>
        /// After the start-up steps (the fixture), the English report templates as the settings
        /// pick them.
        /// </summary>
        public ReportTests()
        {
            File.Copy(fdStatic.FILE_BILLINGEN, fdStatic.FILE_TEMPLATE_BILLING_REPORT, true);
            File.Copy(fdStatic.FILE_LOADSEN, fdStatic.FILE_TEMPLATE_LOADS_REPORT, true);
            File.Copy(fdStatic.FILE_CABLESEN, fdStatic.FILE_TEMPLATE_CABLES_REPORT, true);
        }

        /// <summary>
        /// Designs as the designer does: a new solution with two MAX stations (their default modules
        /// bring a loop board), a network board on A and one of the other kind on B (a cluster alert
        /// with no station), on loop 1 of A ten detectors and a 100 m loop cable, and A's loop
        /// voltages worked out by the loop board's panel. Returns station A.
        /// </summary>
        static FD_Station DesignSmallSolution()
        {
            RAM_Globale.Instance.SET_NewSolution("Report test");
            FD_Cluster cluster = RAM_Globale.Instance.Solution.ls_Clusters[0];
            FD_Station a = new FD_Station(Codice_Prodotto.PREVIDIA216, 0, 1, "A");
            FD_Station b = new FD_Station(Codice_Prodotto.PREVIDIA216, 1, 1, "B");
            cluster.ls_Stations.Add(a);
            cluster.ls_Stations.Add(b);
            a.ls_Modules.Add(new FD_Module(Codice_Prodotto.IFMNET, 2, "", 1));
            b.ls_Modules.Add(new FD_Module(Codice_Prodotto.IFAMIDANET, 2, "", 1));
            FD_Module loop = a.GET_ModuleListByCode(Codice_Prodotto.IFM2L).Single();
            loop.ls_Devices.Add(new FD_Device(Codice_Prodotto.ED100, 10, 0, 10));
            loop.ls_Devices.Add(new FD_Device(Codice_Prodotto.LOOP10, 100, 0, 1));
            RAM_Globale.Instance.currentStation = a;
            RAM_Globale.Instance.currentModule = loop;
            new cfModuleIFM2L(loop).RefreshInfo();
            return a;
        }

        /// <summary>
        /// The paragraphs of the document saved as .docx, one a line.
        /// </summary>
        static string WordText(GemBox.Document.DocumentModel document)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".docx");
            document.Save(path);
            using (WordprocessingDocument docx = WordprocessingDocument.Open(path, false))
                return string.Join("\n", docx.MainDocumentPart.Document.Body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().Select(p => p.InnerText));
        }

        [Fact]
        public void Billing_workbook_lists_each_product_with_quantity_and_price()
        {
            DesignSmallSolution();
            fdDatabase.UpdatePriceDouble("ED100", 12.5);

            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xls");
            fdFunction.CREATE_ComputoMetrico().Save(path);
            ExcelFile workbook = ExcelFile.Load(path);

            Assert.Equal(3, workbook.Worksheets.Count);
            ExcelRow detectors = workbook.Worksheets[0].Rows.Single(r => "ED100".Equals(r.Cells[0].Value));
            Assert.Equal(fdFunction.GET_ProductString(Codice_Prodotto.ED100, "DES", RAM_Globale.Instance.i_language), detectors.Cells[1].Value);
            Assert.Equal("10", detectors.Cells[2].Value);
            Assert.Equal(fdFunction.GET_ProductInfo(Codice_Prodotto.ED100, "price_internal"), detectors.Cells[3].Value);
            Assert.Equal("100", workbook.Worksheets[0].Rows.Single(r => "LOOP10".Equals(r.Cells[0].Value)).Cells[2].Value);
            Assert.Equal("2", workbook.Worksheets[0].Rows.Single(r => "PREVIDIA216".Equals(r.Cells[0].Value)).Cells[2].Value);
            Assert.Equal("10", workbook.Worksheets[1].Rows.Single(r => "ED100".Equals(r.Cells[0].Value)).Cells[2].Value);
            Assert.DoesNotContain(workbook.Worksheets[2].Rows, r => "ED100".Equals(r.Cells[0].Value));
        }

        [Fact]
        public void Loads_and_cables_documents_hold_the_computed_values()
        {
            FD_Station station = DesignSmallSolution();
            FD_Module loop = station.GET_ModuleListByCode(Codice_Prodotto.IFM2L).Single();

            string loads = WordText(fdFunction.CREATE_Carichi());
            Assert.Contains("Stand-by load: " + station.GET_LoadSTD(1.0).ToString("N0") + " mA", loads);
            Assert.Contains("Alarm load: " + station.GET_LoadALR(1.0).ToString("N0") + " mA", loads);
            Assert.Contains("Battery required: " + (station.GET_BatterySTD(1.0) + station.GET_BatteryALR(1.0)).ToString("N0") + " mAh", loads);
            Assert.Contains("Battery capacity: " + station.GET_Capacity().ToString("N0") + " mAh", loads);
            Assert.DoesNotContain("@", loads);

            string cables = WordText(fdFunction.CREATE_Cavi());
            Assert.True(loop.GET_MinVoltage(0) > 0);
            Assert.Contains("Cable LOOP10, 1 mm², 100 m", cables);
            Assert.Contains("Lowest voltage in stand-by: " + loop.GET_MinVoltage(0).ToString("N2") + " V - in alarm: " + loop.GET_MinVoltage(2).ToString("N2") + " V", cables);
            Assert.DoesNotContain("@", cables);
        }
    }
}
