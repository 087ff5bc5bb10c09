/*
 * Reads five named worksheets from a chosen Excel workbook into typed lists, shows each list in
 * its own grid tab, and writes the list on the selected tab out as an XML file. Choosing a file
 * resets the five container fields, then a background thread runs the Fill methods one after
 * another; each opens its own OLE DB connection through CreateConnection and appends the parsed
 * rows. The UI thread waits for that thread with Join and only then rebinds the BindingSources to
 * the filled lists. Saving reads the rows back out of the selected tab's BindingSource, serializes
 * them by their runtime type and writes the text to a file the user picks, while the help and
 * sample buttons pass an address to the shell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.OleDb;
using Eldetec.ExcelToXML.Properties;

namespace Eldetec.ExcelToXML
{
    public partial class FormAna : Form
    {
        /// <summary>
        /// Worker thread that runs AsyncCall for the most recently chosen file; it stays null until
        /// the first file is picked, which OnClosed checks for.
        /// </summary>
        Thread async;

        /// <summary>
        /// Base address that every help and sample-file link is built on by appending a file name,
        /// so it must end with a separator.
        /// </summary>
        private string Url = "http://docs.example/TicariHelp/";
        /// <summary>
        /// One BindingSource per grid. Each starts bound to a type so the grid has columns, is
        /// rebound to a filled list after a load, and is read back when saving.
        /// </summary>
        BindingSource SourceCari = new BindingSource();
        BindingSource SourceUrun = new BindingSource();
        BindingSource SourceFiyat = new BindingSource();
        BindingSource SourceSayim = new BindingSource();
        BindingSource SourceMuhHesapPlani = new BindingSource();

        /// <summary>
        /// Containers the worker thread appends to. The UI thread reads them only after Join
        /// returns, so the two threads never touch them at the same time.
        /// </summary>
        XMLCariHesap cariler = new XMLCariHesap();
        XMLUrunler stoklar = new XMLUrunler();
        XMLFiyatlar fiyatlar = new XMLFiyatlar();
        XMLUrunMiktar stokSayim = new XMLUrunMiktar();
        XMLMuhasebeHesap muhHesapPlan = new XMLMuhasebeHesap();

        public FormAna()
        {
            InitializeComponent();

            toolTip.SetToolTip(btnHelp, "Yardım Dökümanını Aç");
            toolTip.SetToolTip(btnSec, "Excel Dosyasını Seç");
            toolTip.SetToolTip(btnSave, "Verile XML dosyası olarak kaydeder.");
            toolTip.SetToolTip(btnExcel, "Örnek Excel Dosyasını indir.");
        }

        /// <summary>
        /// Finishes setup at load time: sets the caption and icon, binds the grids and attaches the
        /// button handlers. base.OnLoad runs last, so Load subscribers see the fully configured
        /// form.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Text = "Eldetec Ticari V4 Aktarma";
            Icon = Resources.eldetec;
            lblFileName.Text = string.Empty;

            // Binding to a Type rather than a list gives each grid the columns of that class and
            // no rows until a workbook is read.
            SourceCari.DataSource = typeof(CariHesap);
            SourceUrun.DataSource = typeof(Urunler);
            SourceFiyat.DataSource = typeof(Fiyatlar);
            SourceSayim.DataSource = typeof(UrunMiktar);
            SourceMuhHesapPlani.DataSource = typeof(MuhasebeHesap);

            grdCariler.DataSource = SourceCari;
            grdUrunler.DataSource = SourceUrun;
            grdFiyatlar.DataSource = SourceFiyat;
            grdStokSayim.DataSource = SourceSayim;
            grdHesapPlani.DataSource = SourceMuhHesapPlani;

            btnSec.Text = "Excel\nDosyası Seç";
            // Handlers are attached here and not in the designer file, so each is subscribed once
            // per load.
            btnSec.Click += btnSec_Click;

            btnSave.Text = "XML\nOlarak Kaydet";
            btnSave.Click += btnSave_Click;

            btnHelp.Text = string.Empty;
            btnHelp.Cursor = Cursors.Help;
            btnHelp.Image = Resources.help;
            btnHelp.Click += btnHelp_Click;

            btnExcel.Text = string.Empty;
            btnExcel.Image = Resources.excel;
            btnExcel.Click += btnExcel_Click;

            base.OnLoad(e);
        }

        /// <summary>
        /// Waits for a still-running reader thread before the form finishes closing, so the
        /// thread's queued BeginInvoke calls don't target a form that is gone.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (async != null)
            {
                if (async.ThreadState == System.Threading.ThreadState.Running)
                    async.Join();
            }

            base.OnClosed(e);
        }

        #region Form Events

        /// <summary>
        /// Lets the user pick an .xlsx or .xls file, reads all sheets on the worker thread, waits
        /// for it, then shows the results. Any exception is shown in a message box, and the dialog
        /// is disposed in every case.
        /// </summary>
        private void btnSec_Click(object sender, EventArgs e)
        {
            var openDialog = new OpenFileDialog
            {
                Filter = "Excel >2003|*.xlsx|Excel <2003|*.xls"
            };

            try
            {
                if (openDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Fresh containers with empty lists make each load start from nothing, and
                    // give the Fill methods' Add calls a list to append to.
                    cariler = new XMLCariHesap { CariHesapListesi = new List<CariHesap>() };
                    stoklar = new XMLUrunler { UrunListesi = new List<Urunler>() };
                    fiyatlar = new XMLFiyatlar { FiyatListesi = new List<Fiyatlar>() };
                    stokSayim = new XMLUrunMiktar { DepoListesi = new List<UrunMiktar>() };
                    muhHesapPlan = new XMLMuhasebeHesap { MuhasebeHesapListesi = new List<MuhasebeHesap>() };

                    // The cursor and file label are set before the thread starts. DoEvents and
                    // Refresh let them paint before the UI thread blocks in Join.
                    Cursor = Cursors.AppStarting;
                    lblFileName.Text = openDialog.FileName;

                    // IsBackground lets the process exit without waiting for this thread. The file
                    // name reaches AsyncCall as its object parameter.
                    async = new Thread(AsyncCall) { IsBackground = true };
                    async.Start(openDialog.FileName);

                    Application.DoEvents();

                    Refresh();

                    async.Join();

                    // Rebinding after Join swaps each grid from its empty type schema to the list
                    // that was just filled.
                    SourceCari.DataSource = cariler.CariHesapListesi;
                    SourceUrun.DataSource = stoklar.UrunListesi;
                    SourceFiyat.DataSource = fiyatlar.FiyatListesi;
                    SourceSayim.DataSource = stokSayim.DepoListesi;
                    SourceMuhHesapPlani.DataSource = muhHesapPlan.MuhasebeHesapListesi;

                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                openDialog.Dispose();
                openDialog = null;
            }
        }

        /// <summary>
        /// Saves only the selected tab's data. It rebuilds the container from the BindingSource, so
        /// the XML holds the rows as they currently stand in the grid. An empty list shows a
        /// message and returns without opening a save dialog.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabEldetec.SelectedTab == tabCari)
                {
                    // OfType keeps only items of the expected class, and ToList copies them into a
                    // new list for the container.
                    var xml = new XMLCariHesap { CariHesapListesi = SourceCari.OfType<CariHesap>().ToList() };
                    if (xml.CariHesapListesi.Count == 0)
                    {
                        MessageBox.Show(this, "Cari Hesap Kaydı Bulunamadı..");
                        return;
                    }
                    SavedXML(xml);
                }
                else if (tabEldetec.SelectedTab == tabStok)
                {
                    var xml = new XMLUrunler { UrunListesi = SourceUrun.OfType<Urunler>().ToList() };
                    if (xml.UrunListesi.Count == 0)
                    {
                        MessageBox.Show(this, "Stok Kaydı Bulunamadı..");
                        return;
                    }
                    SavedXML(xml);
                }
                else if (tabEldetec.SelectedTab == tabFiyat)
                {
                    var xml = new XMLFiyatlar { FiyatListesi = SourceFiyat.OfType<Fiyatlar>().ToList() };
                    if (xml.FiyatListesi.Count == 0)
                    {
                        MessageBox.Show(this, "Fiyat Listesi Kaydı Bulunamadı..");
                        return;
                    }
                    SavedXML(xml);
                }
                else if (tabEldetec.SelectedTab == tabStokSayim)
                {
                    var xml = new XMLUrunMiktar { DepoListesi = SourceSayim.OfType<UrunMiktar>().ToList() };
                    if (xml.DepoListesi.Count == 0)
                    {
                        MessageBox.Show(this, "Stok Sayım Listesi Kaydı Bulunamadı..");
                        return;
                    }
                    SavedXML(xml);
                }
                else if (tabEldetec.SelectedTab == tabHesapPlani)
                {
                    var xml = new XMLMuhasebeHesap { MuhasebeHesapListesi = SourceMuhHesapPlani.OfType<MuhasebeHesap>().ToList() };
                    if (xml.MuhasebeHesapListesi.Count == 0)
                    {
                        MessageBox.Show(this, "Muhasebe Hesap Listesi Kaydı Bulunamadı..");
                        return;
                    }
                    SavedXML(xml);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the help PDF that matches the selected tab. On the account plan tab filename stays
        /// empty, Process.Start then throws, and the catch shows that message.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                string filename = string.Empty;
                if (tabEldetec.SelectedTab == tabCari)
                {
                    filename = string.Format("{0}CariHesapAktarma.pdf", Url);
                }
                else if (tabEldetec.SelectedTab == tabStok)
                {
                    filename = string.Format("{0}UrunAktarma.pdf", Url);
                }
                else if (tabEldetec.SelectedTab == tabFiyat)
                {
                    filename = string.Format("{0}FiyatAktarma.pdf", Url);
                }
                else if (tabEldetec.SelectedTab == tabStokSayim)
                {
                    filename = string.Format("{0}StokSayimAktarma.pdf", Url);
                }
                // Handing a URL to Process.Start lets the shell open it with the default handler.
                Process.Start(new ProcessStartInfo(filename));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the sample workbook through the shell, using the same base address as the help
        /// files.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(new ProcessStartInfo(string.Format("{0}AktarmaExcel.xlsx", Url)));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads each sheet in a fixed order. Every Fill method catches its own exceptions, so one
        /// sheet that can't be read is reported and the following sheets are still tried.
        /// </summary>
        private void AsyncCall(object parameter)
        {
            FillCariHesap(parameter.ToString());

            FillUrunler(parameter.ToString());

            FillFiyatlar(parameter.ToString());

            FillStokSayim(parameter.ToString());

            FillMuhHesapPlan(parameter.ToString());
        }

        /// <summary>
        /// Reads the CariHesap sheet by column position, 0 through 18, into cariler. A failure
        /// while reading is reported through BeginInvoke, and the rows added before it stay in the
        /// list.
        /// </summary>
        private void FillCariHesap(string fileName)
        {
            try
            {
                var connection = CreateConnection(fileName);

                // The '$' suffix addresses the worksheet by its sheet name, so the workbook must
                // contain a sheet with exactly this name.
                var selectCommand =
                    new OleDbCommand("select * from [CariHesap$]", connection);

                try
                {
                    var rdr = selectCommand.ExecuteReader();
                    int sira = 0;
                    while (rdr.Read())
                    {
                        // Rows with both code and name blank are skipped. Because Sira is only
                        // incremented for kept rows, rows A, blank, B get Sira 1 and 2 with no
                        // gap.
                        if (string.IsNullOrEmpty(rdr[0].ToString()) && string.IsNullOrEmpty(rdr[1].ToString()))
                            continue;

                        cariler.CariHesapListesi.Add(new CariHesap
                        {
                            Sira = ++sira,
                            Kod = rdr[0].ToString(),
                            Ad = rdr[1].ToString(),
                            VergiD = rdr[2].ToString(),
                            VergiNo = rdr[3].ToString(),
                            Telefon1 = rdr[4].ToString(),
                            Telefon2 = rdr[5].ToString(),
                            Faks = rdr[6].ToString(),
                            Adres = rdr[7].ToString(),
                            Eposta = rdr[8].ToString(),
                            Web = rdr[9].ToString(),
                            CariKartTipi = rdr[10].ToString(),
                            DevirBakiye = ToDec(rdr[11].ToString()),
                            ParaCinsi = rdr[12].ToString(),
                            Sehir = rdr[13].ToString(),
                            Ilce = rdr[14].ToString(),
                            RiskLimiti = ToDec(rdr[15].ToString()),
                            DipIskOran = ToDec(rdr[16].ToString()),
                            TahsilatVadesi = ToInt(rdr[17].ToString()),
                            Aciklama = rdr[18].ToString()
                        });

                        // The text is built into a per-iteration local, so the delegate queued by
                        // BeginInvoke shows this row's count even if it runs after sira has moved
                        // on.
                        var title = string.Format("Okunan Cari : {0}", sira.ToString());
                        BeginInvoke((MethodInvoker)(() => statusBar_Title.Text = title));
                    }
                }
                catch (Exception ex)
                {
                    // MessageBox must run on the UI thread, so errors raised on the worker thread
                    // are marshalled there with BeginInvoke.
                    BeginInvoke((MethodInvoker)(() => MessageBox.Show(this, ex.Message)));
                }
                finally
                {
                    // The command and connection are disposed here, which releases the workbook
                    // whether reading succeeded or failed.
                    selectCommand.Dispose();
                    selectCommand = null;
                    connection.Dispose();
                    connection = null;
                }
            }
            catch (Exception ex)
            {
                BeginInvoke((MethodInvoker)(() => MessageBox.Show(this, ex.Message)));
            }
        }

        /// <summary>
        /// Reads the StokTanim sheet into stoklar. Columns 0 to 16 are required, and columns 17 to
        /// 20 are optional extras read only when the sheet has them.
        /// </summary>
        private void FillUrunler(string fileName)
        {
            try
            {
                var connection = CreateConnection(fileName);

                var selectCommand =
                    new OleDbCommand("select * from [StokTanim$]", connection);

                try
                {
                    var rdr = selectCommand.ExecuteReader();
                    int sira = 0;
                    // FieldCount decides which optional columns exist. With 18 columns YayineviAd
                    // comes from index 17, while YazarAd, CevirmenAd and RafLocation become empty
                    // strings.
                    var count = rdr.FieldCount;
                    while (rdr.Read())
                    {
                        // Blank-row test uses columns 1 and 2 (code and name); column 0, the type,
                        // is not checked.
                        if (string.IsNullOrEmpty(rdr[1].ToString()) && string.IsNullOrEmpty(rdr[2].ToString()))
                            continue;

                        var stok = new Urunler
                        {
                            Sira = ++sira,
                            Tip = rdr[0].ToString(),
                            Kod = rdr[1].ToString(),
                            Ad = rdr[2].ToString(),
                            Barkod = rdr[3].ToString(),
                            Marka = rdr[4].ToString(),
                            GroupAd = rdr[5].ToString(),
                            KDVOran = ToDec(rdr[6].ToString()),
                            OIVOran = ToDec(rdr[7].ToString()),
                            MaxMiktar = ToDec(rdr[8].ToString()),
                            MinMiktar = ToDec(rdr[9].ToString()),
                            SeriTakip = rdr[10].ToString() == "Var",
                            Miktar = ToDec(rdr[11].ToString()),
                            Birim = rdr[12].ToString(),
                            BirimFiyat = ToDec(rdr[13].ToString(), 5),
                            ParaCinsi = rdr[14].ToString(),
                            Aciklama = rdr[16].ToString(),
                            YayineviAd = (count >= 18 ? rdr[17] : string.Empty).ToString(),
                            YazarAd = (count >= 19 ? rdr[18] : string.Empty).ToString(),
                            CevirmenAd = (count >= 20 ? rdr[19] : string.Empty).ToString(),
                            RafLocation = (count >= 21 ? rdr[20] : string.Empty).ToString()
                        };

                        // Serials are split from column 15 only for tracked items with a positive
                        // quantity. "A1, B2" gives two entries, A1 and B2, after trimming.
                        if (stok.SeriTakip && stok.Miktar > 0)
                            stok.Seriler = rdr[15].ToString().Split(',')
                                    .Select(p => new Seriler { SeriNo = p.Trim() })
                                    .ToList();

                        stoklar.UrunListesi.Add(stok);

                        var title = string.Format("Okunan Stok : {0}", sira.ToString());
                        BeginInvoke((MethodInvoker)(() => statusBar_Title.Text = title));
                    }
                }
                catch (Exception ex)
                {
                    BeginInvoke((MethodInvoker)(() => MessageBox.Show(this, ex.Message)));
                }
                finally
                {
                    selectCommand.Dispose();
                    selectCommand = null;
                    connection.Dispose();
                    connection = null;
                }
            }
            catch (Exception ex)
            {
                BeginInvoke((MethodInvoker)(() => MessageBox.Show(this, ex.Message)));
            }
        }

        /// <summary>
        /// Reads the FiyatTanim sheet into fiyatlar. The price is rounded to 5 places, and the
        /// discount in column 5 is optional.
        /// </summary>
        private void FillFiyatlar(string fileName)
        {
            try
            {
                var connection = CreateConnection(fileName);

                var selectCommand =
                    new OleDbCommand("select * from [FiyatTanim$]", connection);

                try
                {
                    var rdr = selectCommand.ExecuteReader();
                    int sira = 0;
                    var count = rdr.FieldCount;
                    while (rdr.Read())
                    {
                        if (string.IsNullOrEmpty(rdr[1].ToString()) && string.IsNullOrEmpty(rdr[2].ToString()))
                            continue;

                        // Iskonto stays null when the sheet has fewer than six columns or the cell
                        // doesn't parse, so a missing discount stays distinct from zero.
                        fiyatlar.FiyatListesi.Add(new Fiyatlar
                        {
                            Sira = ++sira,
                            Tip = rdr[0].ToString(),
                            Kod = rdr[1].ToString(),
                            Ad = rdr[2].ToString(),
                            BirimFiyat = ToDec(rdr[3].ToString(), 5),
                            ParaCinsi = rdr[4].ToString(),
                            Iskonto = count < 6 ? null : ToNullDec(rdr[5].ToString(), 2)
                        });

                        var title = string.Format("Okunan Stok : {0}", sira.ToString());
                        BeginInvoke((MethodInvoker)(() => statusBar_Title.Text = title));
                    }
                }
                catch (Exception ex)
                {
                    BeginInvoke((MethodInvoker)(() => MessageBox.Show(this, ex.Message)));
                }
                finally
                {
                    selectCommand.Dispose();
                    selectCommand = null;
                    connection.Dispose();
                    connection = null;
                }
            }
            catch (Exception ex)
            {
                BeginInvoke((MethodInvoker)(() => MessageBox.Show(this, ex.Message)));
            }
        }

        /// <summary>
        /// Reads the StokSayim sheet into stokSayim: code from column 0 and quantity from column 1,
        /// rounded to 2 places.
        /// </summary>
        private void FillStokSayim(string fileName)
        {
            try
            {
                var connection = CreateConnection(fileName);

                var selectCommand =
                    new OleDbCommand("select * from [StokSayim$]", connection);

                try
                {
                    var rdr = selectCommand.ExecuteReader();
                    int sira = 0;
                    while (rdr.Read())
                    {
                        if (string.IsNullOrEmpty(rdr[0].ToString()) && string.IsNullOrEmpty(rdr[1].ToString()))
                            continue;

                        stokSayim.DepoListesi.Add(new UrunMiktar
                        {
                            Sira = ++sira,
                            Kod = rdr[0].ToString(),
                            Miktar = ToDec(rdr[1].ToString(), 2)
                        });

                        var title = string.Format("Okunan Stok : {0}", sira.ToString());
                        BeginInvoke((MethodInvoker)(() => statusBar_Title.Text = title));
                    }
                }
                catch (Exception ex)
                {
                    BeginInvoke((MethodInvoker)(() => MessageBox.Show(this, ex.Message)));
                }
                finally
                {
                    selectCommand.Dispose();
                    selectCommand = null;
                    connection.Dispose();
                    connection = null;
                }
            }
            catch (Exception ex)
            {
                BeginInvoke((MethodInvoker)(() => MessageBox.Show(this, ex.Message)));
            }
        }

        /// <summary>
        /// Reads the MuhHesapPlan sheet into muhHesapPlan, keeping only the code and name columns.
        /// </summary>
        private void FillMuhHesapPlan(string fileName)
        {
            try
            {
                var connection = CreateConnection(fileName);

                var selectCommand =
                    new OleDbCommand("select * from [MuhHesapPlan$]", connection);

                try
                {
                    var rdr = selectCommand.ExecuteReader();
                    int sira = 0;
                    while (rdr.Read())
                    {
                        if (string.IsNullOrEmpty(rdr[0].ToString()) && string.IsNullOrEmpty(rdr[1].ToString()))
                            continue;

                        muhHesapPlan.MuhasebeHesapListesi.Add(new MuhasebeHesap
                        {
                            Sira = ++sira,
                            Kod = rdr[0].ToString(),
                            Ad = rdr[1].ToString()
                        });

                        var title = string.Format("Okunan Muhasbe Hesap Plani: {0}", sira.ToString());
                        BeginInvoke((MethodInvoker)(() => statusBar_Title.Text = title));
                    }
                }
                catch (Exception ex)
                {
                    BeginInvoke((MethodInvoker)(() => MessageBox.Show(this, ex.Message)));
                }
                finally
                {
                    selectCommand.Dispose();
                    selectCommand = null;
                    connection.Dispose();
                    connection = null;
                }
            }
            catch (Exception ex)
            {
                BeginInvoke((MethodInvoker)(() => MessageBox.Show(this, ex.Message)));
            }
        }

        #region Convert Methods

        /// <summary>
        /// Two-place shorthand used for amounts, rates and quantities.
        /// </summary>
        public decimal ToDec(string data)
        {
            return ToDec(data, 2);
        }

        /// <summary>
        /// Parses with the current culture's number format and rounds to dec places. Math.Round
        /// rounds midpoints to even, so "7.125" with 2 gives 7.12 under a '.' decimal culture.
        /// Blank or unparsable text gives 0.
        /// </summary>
        public decimal ToDec(string data, int dec)
        {
            try
            {
                return Math.Round(decimal.Parse(data), dec);
            }
            catch
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Same parse and round as ToDec, but failure gives null so callers can tell an empty cell
        /// from zero.
        /// </summary>
        public decimal? ToNullDec(string data, int dec)
        {
            try
            {
                return Math.Round(decimal.Parse(data), dec);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Whole-number parse; blank, fractional or out-of-range text all give 0.
        /// </summary>
        public int ToInt(string data)
        {
            try
            {
                return int.Parse(data);
            }
            catch
            {
                return 0;
            }
        }

        #endregion

        /// <summary>
        /// Serializes by from.GetType() rather than TXmlDto. SavedXML passes an object, so TXmlDto
        /// is inferred as object there, and only the runtime type gives the right XML shape.
        /// Failures are rethrown as SerializationException carrying the type name and the original
        /// exception.
        /// </summary>
        public string XMLSerializeData<TXmlDto>(TXmlDto from)
        {
            try
            {
                using (var writer = new UTF8StringWriter())
                {
                    var dtoSerializer = new XmlSerializer(from.GetType());
                    dtoSerializer.Serialize(writer, from);
                    return writer.ToString();
                }
            }
            catch (Exception exc)
            {
                throw new SerializationException(string.Format("Error serializing object of type {0}", from.GetType().FullName), exc);
            }
        }

        /// <summary>
        /// Serializes before asking for a path, so a serialization error surfaces before any
        /// dialog. Cancelling the dialog writes nothing.
        /// </summary>
        private void SavedXML(object source)
        {
            var xml = XMLSerializeData(source);
            var saveFile = new SaveFileDialog { Filter = "XML|*.xml" };
            if (saveFile.ShowDialog(this) == DialogResult.OK)
            {
                // File.CreateText overwrites an existing file of the same name and writes UTF-8
                // text. WriteLine adds a trailing newline after the XML.
                var oSW = File.CreateText(saveFile.FileName);

                oSW.WriteLine(xml);
                oSW.Flush();
                oSW.Close();
            }

            saveFile.Dispose();
            saveFile = null;
        }

        /// <summary>
        /// Tries four connection strings in order and returns the first one that opens, already
        /// open. The caller owns the connection and must dispose it. The two ACE.OLEDB.12.0
        /// attempts target the newer format and the two Jet 4.0 attempts the older one. If all four
        /// fail it returns null.
        /// </summary>
        public OleDbConnection CreateConnection(string fileName)
        {
            try
            {
                #region Format Excel 2010
                var con =
                    new OleDbConnection(string.Format(
                        @"Provider=Microsoft.ACE.OLEDB.12.0; Data Source={0}; Extended Properties=Excel 12.0;", fileName));

                con.Open();
                return con;
                #endregion
            }
            catch
            {
                try
                {
                    #region Format Excel 12
                    var con =
                        new OleDbConnection(string.Format(
                            @"Provider=Microsoft.ACE.OLEDB.12.0; Data Source={0}; Extended Properties=""Excel 12.0 Xml;HDR=YES"";", fileName
                            ));

                    con.Open();
                    return con;
                    #endregion
                }
                catch
                {
                    try
                    {
                        #region Format Excel 2003
                        var con =
                            new OleDbConnection(string.Format(
                                @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=Excel 8.0;", fileName));

                        con.Open();
                        return con;
                        #endregion
                    }
                    catch
                    {
                        try
                        {
                            #region Format Excel 2003

                            var con =
                                new OleDbConnection(string.Format(
                                    @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=""Excel 8.0;HDR=YES;"";", fileName));

                            con.Open();
                            return con;
                            #endregion
                        }
                        catch
                        {
                            return null;
                        }
                    }
                }
            }
        }

        #endregion
    }
}
