using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using GemBox.Spreadsheet;
using Xunit;
using static Dorvalia.fdEnum;
using static Dorvalia.Tests.Ui;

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

        /// <summary>
        /// The bill of the small solution after the labels manager gave the detector a custom code
        /// and a price: the code under #INTERNALCODE and the price under #PRICE.
        /// </summary>
        [Fact]
        public void Billing_workbook_lists_each_product_with_its_custom_code_quantity_and_price()
        {
            DesignSmallSolution();
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xls");
            try
            {
                using (Answer<Form>(f => f.DialogResult = DialogResult.OK))
                using (FormLabelsManager form = new FormLabelsManager())
                {
                    form.Show();
                    DataGridViewRow row = Find<DataGridView>(form, "dgvLabels").Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "ED100");
                    row.Cells[2].Value = "JK-ED100";
                    row.Cells[3].Value = "12.5";
                    Find<Button>(form, "btnSubmit").PerformClick();
                }
                fdFunction.CREATE_ComputoMetrico().Save(path);
            }
            finally
            {
                fdDatabase.UpdateCodeString("ED100", "ED100");
                fdDatabase.UpdatePriceDouble("ED100", null);
                File.Delete(fdStatic.FILE_CODES_INI);
            }
            ExcelFile workbook = ExcelFile.Load(path);

            Assert.Equal(3, workbook.Worksheets.Count);
            Assert.Equal(new object[] { "Code", "Custom code", "Description", "Quantity", "Price" }, workbook.Worksheets[0].Rows[0].AllocatedCells.Select(c => c.Value));
            ExcelRow detectors = workbook.Worksheets[0].Rows.Single(r => "ED100".Equals(r.Cells[0].Value));
            Assert.Equal(new object[] { "ED100", "JK-ED100", "Addressable optical smoke detector", "10", "12.5" }, detectors.AllocatedCells.Select(c => c.Value));
            Assert.Equal("100", workbook.Worksheets[0].Rows.Single(r => "LOOP10".Equals(r.Cells[0].Value)).Cells[3].Value);
            Assert.Equal("2", workbook.Worksheets[0].Rows.Single(r => "PREVIDIA216".Equals(r.Cells[0].Value)).Cells[3].Value);
            Assert.Equal("10", workbook.Worksheets[1].Rows.Single(r => "ED100".Equals(r.Cells[0].Value)).Cells[3].Value);
            Assert.DoesNotContain(workbook.Worksheets[2].Rows, r => "ED100".Equals(r.Cells[0].Value));
        }

        [Fact]
        public void Loads_and_cables_documents_hold_the_computed_values()
        {
            FD_Station station = DesignSmallSolution();
            FD_Module loop = station.GET_ModuleListByCode(Codice_Prodotto.IFM2L).Single();

            RAM_Globale.Instance.Solution.i_owner = "Jane Roe";
            RAM_Globale.Instance.Solution.i_address = "1 Main Street";

            string loads = WordText(fdFunction.CREATE_Carichi());
            Assert.Contains("Loads report: Report test\nAddress: 1 Main Street\nOwner: Jane Roe", loads);
            Assert.Contains("Stand-by load: " + station.GET_LoadSTD(1.0).ToString("N0") + " mA", loads);
            Assert.Contains("Alarm load: " + station.GET_LoadALR(1.0).ToString("N0") + " mA", loads);
            Assert.Contains("Battery required: " + (station.GET_BatterySTD(1.0) + station.GET_BatteryALR(1.0)).ToString("N0") + " mAh", loads);
            Assert.Contains("Battery capacity: " + station.GET_Capacity().ToString("N0") + " mAh", loads);
            Assert.DoesNotContain("@", loads);

            string cables = WordText(fdFunction.CREATE_Cavi());
            Assert.Contains("Cables report: Report test\nAddress: 1 Main Street\nOwner: Jane Roe", cables);
            Assert.True(loop.GET_MinVoltage(0) > 0);
            Assert.Contains("Cable LOOP10, 1 mm², 100 m", cables);
            Assert.Contains("Lowest voltage in stand-by: " + loop.GET_MinVoltage(0).ToString("N2") + " V - in alarm: " + loop.GET_MinVoltage(2).ToString("N2") + " V", cables);
            Assert.Contains("No station cables.", cables);
            Assert.DoesNotContain("@", cables);

            // With the front-plate cable kit the station's cables are listed, the loop cable
            // without an alert marked OK, and the loop block still follows.
            station.ls_Devices.Add(new FD_Device(Codice_Prodotto.FPMCAVIMNC, 1, 0));
            cables = WordText(fdFunction.CREATE_Cavi());
            Assert.Contains("IFM2L slot " + loop.i_position + " L1\nLOOP10\n1.0\n100\nOK\n", cables);
            Assert.Contains("Cable LOOP10, 1 mm², 100 m", cables);
        }
    }
}
