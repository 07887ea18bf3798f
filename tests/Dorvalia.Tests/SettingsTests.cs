using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Dorvalia.Tests.Ui;

namespace Dorvalia.Tests
{
    [Collection(WorkingFoldersCollection.Name)]
    public class SettingsTests
    {
        /// <summary>
        /// The first catalogue product of a class, and its factory code (the labels manager's
        /// "Factory code" column and the key of [CODES]).
        /// </summary>
        private static (fdEnum.Codice_Prodotto, string) Product(fdEnum.Class_Prod clas)
        {
            fdEnum.Codice_Prodotto code = Enum.GetValues(typeof(fdEnum.Codice_Prodotto)).Cast<fdEnum.Codice_Prodotto>()
                .First(x => new fdStatic.CodeInfo(x).clas == clas && !string.IsNullOrEmpty(fdFunction.GET_ProductInfo(x, "code_internal")));
            return (code, fdFunction.GET_ProductInfo(code, "code_string"));
        }

        /// <summary>
        /// Puts the product back to its factory code and no price, with no codes ini.
        /// </summary>
        private static void Restore(fdEnum.Codice_Prodotto code, string factory)
        {
            fdDatabase.UpdateCodeString(code.ToString(), factory);
            fdDatabase.UpdatePriceDouble(code.ToString(), null);
            File.Delete(fdStatic.FILE_CODES_INI);
        }

        /// <summary>
        /// On a machine whose culture writes decimals with a comma the price is typed as the grid
        /// shows prices, with a dot.
        /// </summary>
        [Fact]
        public void A_custom_code_and_price_saved_in_the_labels_manager_show_again()
        {
            (fdEnum.Codice_Prodotto code, string factory) = Product(fdEnum.Class_Prod.STATION);
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
                using (Answer<Form>(f => f.DialogResult = DialogResult.OK))
                using (FormLabelsManager form = new FormLabelsManager())
                {
                    form.Show();
                    DataGridViewRow row = Find<DataGridView>(form, "dgvLabels").Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == code.ToString());
                    row.Cells[2].Value = "JK-CUSTOM";
                    row.Cells[3].Value = "12.5";
                    Find<Button>(form, "btnSubmit").PerformClick();
                }
                Assert.Equal("JK-CUSTOM", new IniParser(fdStatic.FILE_CODES_INI, false).GetSetting("CODES", factory));

                using (FormLabelsManager form = new FormLabelsManager())
                {
                    form.Show();
                    DataGridViewRow row = Find<DataGridView>(form, "dgvLabels").Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == code.ToString());
                    Assert.Equal((factory, "JK-CUSTOM", "12.5"), (row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString(), row.Cells[3].Value.ToString()));

                    // Searches in a row: each shows just the rows whose code holds the text.
                    foreach ((string text, string[] shown) in new[] { ("ED200", new[] { "ED200", "ED200B" }), ("IFM2L", new[] { "IFM2L" }), ("ED200", new[] { "ED200", "ED200B" }) })
                    {
                        Find<TextBox>(form, "tbFind").Text = text;
                        Find<Button>(form, "btnSearch").PerformClick();
                        Assert.Equal(shown, Find<DataGridView>(form, "dgvLabels").Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells[1].Value.ToString()));
                    }
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                Restore(code, factory);
            }
        }

        [Fact]
        public void Codes_exported_to_an_ifdc_file_come_back_after_a_reset()
        {
            (fdEnum.Codice_Prodotto code, string factory) = Product(fdEnum.Class_Prod.MODULE);
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ifdc");
            try
            {
                using (Answer<Form>(f => f.DialogResult = DialogResult.OK))
                {
                    // A custom code and price as the labels manager saves them, then exported.
                    IniParser ini = new IniParser(fdStatic.FILE_CODES_INI, false);
                    ini.AddSetting("CODES", factory, "JK-IFDC");
                    ini.AddSetting("PRICES", code.ToString(), "7.25");
                    ini.SaveSettings();
                    fdDatabase.SET_InternalCodes();
                    fdFunction.ExportIniCodes(file);

                    // Changed after the export, then reset by the labels manager.
                    ini.AddSetting("CODES", factory, "JK-LATER");
                    ini.SaveSettings();
                    fdDatabase.SET_InternalCodes();
                    using (FormLabelsManager form = new FormLabelsManager())
                    {
                        form.Show();
                        Find<Button>(form, "btnRestore").PerformClick();
                    }
                    Assert.Empty(new IniParser(fdStatic.FILE_CODES_INI, false).GetAllSettings("CODES"));

                    // The labels manager's import of the file.
                    fdFunction.Import(file, "IMPORTING CODES");
                }
                Assert.Equal("JK-IFDC", new IniParser(fdStatic.FILE_CODES_INI, false).GetSetting("CODES", factory));
                Assert.Equal(("JK-IFDC", "7.25"), (fdFunction.GET_ProductInfo(code, "code_internal"), fdFunction.GET_ProductInfo(code, "price_internal")));
            }
            finally
            {
                File.Delete(file);
                Restore(code, factory);
            }
        }
    }
}
