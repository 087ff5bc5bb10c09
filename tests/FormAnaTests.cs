/*
 * Runs FormAna in xUnit tests by showing a real form and calling its private click handlers
 * through reflection. A timer dismisses the modal dialogs those handlers open, typing a path and
 * pressing Open or Save. Private fields are then read back by reflection and checked against the
 * values in Workbook.xlsx. Read is the shared setup that loads that workbook for the read and save
 * tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Eldetec.ExcelToXML.Tests
{
    public class FormAnaTests
    {
        /// <summary>
        /// The workbook is looked up beside the test binaries, so it has to be copied to the output
        /// folder.
        /// </summary>
        static readonly string WorkbookPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Workbook.xlsx");

        /// <summary>
        /// A misspelt field name makes GetField return null and this call throw
        /// NullReferenceException, and a wrong T throws InvalidCastException.
        /// </summary>
        static T Field<T>(FormAna form, string name)
        {
            return (T)typeof(FormAna).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// The handler runs synchronously, so when it shows a modal dialog, Invoke blocks until the
        /// dialog closes. This timer keeps ticking in the dialog's message loop and is what closes
        /// it, so it must start before Invoke.
        /// </summary>
        static void Click(FormAna form, string handler, string fileName)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().Last();
                    // A form with an Open or Save button is taken for a file dialog. Any other
                    // form except the one under test, such as a prompt, is closed with OK. If the
                    // tested form is last, nothing happens and the timer tries again.
                    var button = dialog.Controls.OfType<Button>().FirstOrDefault(p => p.Text == "Open" || p.Text == "Save");
                    if (button != null)
                    {
                        // The path goes into the editable combo box, and the click is posted
                        // instead of being run inside Tick.
                        dialog.Controls.OfType<ComboBox>().First(p => p.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                        dialog.BeginInvoke((MethodInvoker)button.PerformClick);
                    }
                    else if (dialog != form)
                        dialog.DialogResult = DialogResult.OK;
                };
                timer.Start();
                // Exceptions thrown by the handler come back wrapped in TargetInvocationException.
                typeof(FormAna).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
            }
            // Pumps the messages still queued, such as the posted click, before the caller
            // asserts.
            Application.DoEvents();
        }

        /// <summary>
        /// The caller owns the returned form and has to dispose it.
        /// </summary>
        static FormAna Read()
        {
            var form = new FormAna();
            form.Show();
            Click(form, "btnSec_Click", WorkbookPath);
            return form;
        }

        [Fact]
        public void Read_FillsEachSheetsRowsAndTitleOnTheFormsThread()
        {
            using (var form = new FormAna())
            {
                form.Show();
                var title = Field<ToolStripStatusLabel>(form, "statusBar_Title");
                var threads = new List<int>();
                title.TextChanged += (sender, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
                Click(form, "btnSec_Click", WorkbookPath);

                Assert.Equal("Okunan Muhasbe Hesap Plani: 2", title.Text);
                Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId }, threads.Distinct());

                var cariler = Field<XMLCariHesap>(form, "cariler").CariHesapListesi;
                Assert.Equal(new[] { "C001", "C002" }, cariler.Select(p => p.Kod));
                // Sira numbers the rows 1, 2 in the order they were read.
                Assert.Equal(new[] { 1, 2 }, cariler.Select(p => p.Sira));
                Assert.Equal("Acme Ltd", cariler[0].Ad);
                Assert.Equal("İlk cari", cariler[0].Aciklama);
                Assert.Equal(1234.57m, cariler[0].DevirBakiye);
                Assert.Equal(30, cariler[0].TahsilatVadesi);
                // A blank tax cell gives an empty string, not null.
                Assert.Equal(string.Empty, cariler[1].VergiD);

                Assert.Equal(new[] { "S001", "S002", "S003" }, Field<XMLUrunler>(form, "stoklar").UrunListesi.Select(p => p.Kod));
                Assert.Equal(new[] { "S001", "S002" }, Field<XMLFiyatlar>(form, "fiyatlar").FiyatListesi.Select(p => p.Kod));
                Assert.Equal(new[] { 7.46m, 3m }, Field<XMLUrunMiktar>(form, "stokSayim").DepoListesi.Select(p => p.Miktar));
                Assert.Equal(new[] { "Kasa", "Alıcılar" }, Field<XMLMuhasebeHesap>(form, "muhHesapPlan").MuhasebeHesapListesi.Select(p => p.Ad));
            }
        }

        [Fact]
        public void Read_StokTanim_SplitsSerilerOnlyWhenTrackedAndInStock()
        {
            using (var form = Read())
            {
                var stoklar = Field<XMLUrunler>(form, "stoklar").UrunListesi;
                // There are three cases: the first item is split into two serials, the second is
                // tracked but has no Seriler, and the third is untracked with none.
                Assert.Equal(new[] { "SN1", "SN2" }, stoklar[0].Seriler.Select(p => p.SeriNo));
                Assert.True(stoklar[1].SeriTakip);
                Assert.Null(stoklar[1].Seriler);
                Assert.False(stoklar[2].SeriTakip);
                Assert.Null(stoklar[2].Seriler);
                Assert.Equal(12.12346m, stoklar[0].BirimFiyat);
                // The blank translator cell comes back as an empty string.
                Assert.Equal(new[] { "Yapı Kredi", "Orhan Pamuk", "", "A-1" },
                    new[] { stoklar[0].YayineviAd, stoklar[0].YazarAd, stoklar[0].CevirmenAd, stoklar[0].RafLocation });
            }
        }

        [Fact]
        public void Read_FiyatTanim_IskontoNullWhenBlank()
        {
            using (var form = Read())
            {
                var fiyatlar = Field<XMLFiyatlar>(form, "fiyatlar").FiyatListesi;
                Assert.Equal(13.98765m, fiyatlar[0].BirimFiyat);
                Assert.Equal(10.5m, fiyatlar[0].Iskonto);
                // A blank discount gives null, while a filled one keeps its decimal value.
                Assert.Null(fiyatlar[1].Iskonto);
            }
        }

        [Fact]
        public void Save_XMLSerializeDataOfWhatWasReadAndOverwriteTheFile()
        {
            using (var form = Read())
            {
                var cari = XDocument.Parse(form.XMLSerializeData(Field<XMLCariHesap>(form, "cariler")));
                Assert.Equal("Root", cari.Root.Name.LocalName);
                Assert.Equal(new[] { "C001", "C002" }, cari.Root.Elements("Company").Select(p => p.Element("Kod").Value));
                // Sira is set in memory but never written to the XML.
                Assert.Empty(cari.Descendants("Sira"));

                var stok = XDocument.Parse(form.XMLSerializeData(Field<XMLUrunler>(form, "stoklar")));
                Assert.Equal(new[] { "SN1", "SN2" }, stok.Root.Elements("Stock").First().Elements("Seriler").Select(p => p.Element("SeriNo").Value));

                var sayim = XDocument.Parse(form.XMLSerializeData(Field<XMLUrunMiktar>(form, "stokSayim")));
                Assert.Equal("7.46", sayim.Root.Element("Product").Element("Miktar").Value);

                var hesap = XDocument.Parse(form.XMLSerializeData(Field<XMLMuhasebeHesap>(form, "muhHesapPlan")));
                Assert.Equal(2, hesap.Root.Elements("Account").Count());

                var path = Path.Combine(Path.GetTempPath(), "Eldetec.ExcelToXML.Tests.xml");
                // The file is deleted first, so the first save creates it and the second writes
                // over it. Any extra form, such as an overwrite prompt, gets OK from the Click
                // timer.
                File.Delete(path);
                Click(form, "btnSave_Click", path);
                Click(form, "btnSave_Click", path);
                // After both saves, the file holds the cari list.
                Assert.Equal(new[] { "C001", "C002" }, XDocument.Load(path).Root.Elements("Company").Select(p => p.Element("Kod").Value));
            }
        }

        [Fact]
        public void ConvertMethods_TextThatIsNotANumber()
        {
            using (var form = new FormAna())
            {
                // Text that is not a number gives 0 from ToDec and ToInt, with or without the
                // second argument, and null from ToNullDec.
                Assert.Equal(0m, form.ToDec("abc"));
                Assert.Equal(0m, form.ToDec(string.Empty, 5));
                Assert.Null(form.ToNullDec(string.Empty, 2));
                Assert.Equal(0, form.ToInt("x"));
            }
        }

        [Fact]
        public void Start_OpensMainWindowWithTabsAndButtonImages()
        {
            using (var form = new FormAna())
            {
                form.Show();

                // Checks the title, the icon, the tab order, the button images and that the cari
                // grid has columns.
                Assert.Equal("Eldetec Ticari V4 Aktarma", form.Text);
                Assert.NotNull(form.Icon);
                Assert.Equal(new[] { "Cari Hesaplar", "Stoklar", "Fiyat Listesi", "Stok Sayım", "Muhasebe Hesap Planı" },
                    Field<TabControl>(form, "tabEldetec").TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.NotNull(Field<Button>(form, "btnHelp").Image);
                Assert.NotNull(Field<Button>(form, "btnExcel").Image);
                Assert.NotEmpty(Field<DataGridView>(form, "grdCariler").Columns);
            }
        }
    }
}
