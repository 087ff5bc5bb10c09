namespace Eldetec.ExcelToXML
{
    partial class FormAna
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAna));
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.statusBar_Title = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnExcel = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lblFileName = new System.Windows.Forms.Label();
            this.btnSec = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabStokSayim = new System.Windows.Forms.TabPage();
            this.grdStokSayim = new System.Windows.Forms.DataGridView();
            this.tabFiyat = new System.Windows.Forms.TabPage();
            this.grdFiyatlar = new System.Windows.Forms.DataGridView();
            this.tabStok = new System.Windows.Forms.TabPage();
            this.grdUrunler = new System.Windows.Forms.DataGridView();
            this.tabCari = new System.Windows.Forms.TabPage();
            this.grdCariler = new System.Windows.Forms.DataGridView();
            this.tabEldetec = new System.Windows.Forms.TabControl();
            this.tabHesapPlani = new System.Windows.Forms.TabPage();
            this.grdHesapPlani = new System.Windows.Forms.DataGridView();
            this.statusBar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabStokSayim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStokSayim)).BeginInit();
            this.tabFiyat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiyatlar)).BeginInit();
            this.tabStok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUrunler)).BeginInit();
            this.tabCari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCariler)).BeginInit();
            this.tabEldetec.SuspendLayout();
            this.tabHesapPlani.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHesapPlani)).BeginInit();
            this.SuspendLayout();
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusBar_Title});
            this.statusBar.Location = new System.Drawing.Point(0, 556);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(850, 22);
            this.statusBar.TabIndex = 6;
            this.statusBar.Text = "statusStrip1";
            // 
            // statusBar_Title
            // 
            this.statusBar_Title.Name = "statusBar_Title";
            this.statusBar_Title.Size = new System.Drawing.Size(0, 17);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblFileName);
            this.panel1.Controls.Add(this.btnSec);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(850, 46);
            this.panel1.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(644, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(90, 46);
            this.panel2.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(4, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(83, 38);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "XML \r\nOlarak Kaydet";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnExcel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(734, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(58, 46);
            this.panel4.TabIndex = 5;
            // 
            // btnExcel
            // 
            this.btnExcel.Image = global::Eldetec.ExcelToXML.Properties.Resources.excel;
            this.btnExcel.Location = new System.Drawing.Point(3, 4);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(52, 38);
            this.btnExcel.TabIndex = 1;
            this.btnExcel.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnHelp);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(792, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(58, 46);
            this.panel3.TabIndex = 3;
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::Eldetec.ExcelToXML.Properties.Resources.help;
            this.btnHelp.Location = new System.Drawing.Point(3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(52, 38);
            this.btnHelp.TabIndex = 1;
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblFileName.ForeColor = System.Drawing.Color.Maroon;
            this.lblFileName.Location = new System.Drawing.Point(87, 9);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(59, 13);
            this.lblFileName.TabIndex = 1;
            this.lblFileName.Text = "FileName";
            // 
            // btnSec
            // 
            this.btnSec.Location = new System.Drawing.Point(3, 3);
            this.btnSec.Name = "btnSec";
            this.btnSec.Size = new System.Drawing.Size(78, 38);
            this.btnSec.TabIndex = 0;
            this.btnSec.Text = "Excel \r\nDosyası Seç";
            this.btnSec.UseVisualStyleBackColor = true;
            // 
            // tabStokSayim
            // 
            this.tabStokSayim.Controls.Add(this.grdStokSayim);
            this.tabStokSayim.Location = new System.Drawing.Point(4, 4);
            this.tabStokSayim.Name = "tabStokSayim";
            this.tabStokSayim.Padding = new System.Windows.Forms.Padding(3);
            this.tabStokSayim.Size = new System.Drawing.Size(842, 484);
            this.tabStokSayim.TabIndex = 3;
            this.tabStokSayim.Text = "Stok Sayım";
            this.tabStokSayim.UseVisualStyleBackColor = true;
            // 
            // grdStokSayim
            // 
            this.grdStokSayim.AllowUserToAddRows = false;
            this.grdStokSayim.AllowUserToDeleteRows = false;
            this.grdStokSayim.AllowUserToOrderColumns = true;
            this.grdStokSayim.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdStokSayim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStokSayim.Location = new System.Drawing.Point(3, 3);
            this.grdStokSayim.Name = "grdStokSayim";
            this.grdStokSayim.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdStokSayim.ShowEditingIcon = false;
            this.grdStokSayim.Size = new System.Drawing.Size(836, 478);
            this.grdStokSayim.TabIndex = 3;
            // 
            // tabFiyat
            // 
            this.tabFiyat.Controls.Add(this.grdFiyatlar);
            this.tabFiyat.Location = new System.Drawing.Point(4, 4);
            this.tabFiyat.Name = "tabFiyat";
            this.tabFiyat.Padding = new System.Windows.Forms.Padding(3);
            this.tabFiyat.Size = new System.Drawing.Size(842, 484);
            this.tabFiyat.TabIndex = 2;
            this.tabFiyat.Text = "Fiyat Listesi";
            this.tabFiyat.UseVisualStyleBackColor = true;
            // 
            // grdFiyatlar
            // 
            this.grdFiyatlar.AllowUserToAddRows = false;
            this.grdFiyatlar.AllowUserToDeleteRows = false;
            this.grdFiyatlar.AllowUserToOrderColumns = true;
            this.grdFiyatlar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFiyatlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFiyatlar.Location = new System.Drawing.Point(3, 3);
            this.grdFiyatlar.Name = "grdFiyatlar";
            this.grdFiyatlar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdFiyatlar.ShowEditingIcon = false;
            this.grdFiyatlar.Size = new System.Drawing.Size(836, 478);
            this.grdFiyatlar.TabIndex = 2;
            // 
            // tabStok
            // 
            this.tabStok.Controls.Add(this.grdUrunler);
            this.tabStok.Location = new System.Drawing.Point(4, 4);
            this.tabStok.Name = "tabStok";
            this.tabStok.Padding = new System.Windows.Forms.Padding(3);
            this.tabStok.Size = new System.Drawing.Size(842, 484);
            this.tabStok.TabIndex = 1;
            this.tabStok.Text = "Stoklar";
            this.tabStok.UseVisualStyleBackColor = true;
            // 
            // grdUrunler
            // 
            this.grdUrunler.AllowUserToAddRows = false;
            this.grdUrunler.AllowUserToDeleteRows = false;
            this.grdUrunler.AllowUserToOrderColumns = true;
            this.grdUrunler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdUrunler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUrunler.Location = new System.Drawing.Point(3, 3);
            this.grdUrunler.Name = "grdUrunler";
            this.grdUrunler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdUrunler.ShowEditingIcon = false;
            this.grdUrunler.Size = new System.Drawing.Size(836, 478);
            this.grdUrunler.TabIndex = 1;
            // 
            // tabCari
            // 
            this.tabCari.Controls.Add(this.grdCariler);
            this.tabCari.Location = new System.Drawing.Point(4, 4);
            this.tabCari.Name = "tabCari";
            this.tabCari.Padding = new System.Windows.Forms.Padding(3);
            this.tabCari.Size = new System.Drawing.Size(842, 484);
            this.tabCari.TabIndex = 0;
            this.tabCari.Text = "Cari Hesaplar";
            this.tabCari.UseVisualStyleBackColor = true;
            // 
            // grdCariler
            // 
            this.grdCariler.AllowUserToAddRows = false;
            this.grdCariler.AllowUserToDeleteRows = false;
            this.grdCariler.AllowUserToOrderColumns = true;
            this.grdCariler.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdCariler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCariler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCariler.Location = new System.Drawing.Point(3, 3);
            this.grdCariler.Name = "grdCariler";
            this.grdCariler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCariler.ShowEditingIcon = false;
            this.grdCariler.Size = new System.Drawing.Size(836, 478);
            this.grdCariler.TabIndex = 2;
            // 
            // tabEldetec
            // 
            this.tabEldetec.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabEldetec.Controls.Add(this.tabCari);
            this.tabEldetec.Controls.Add(this.tabStok);
            this.tabEldetec.Controls.Add(this.tabFiyat);
            this.tabEldetec.Controls.Add(this.tabStokSayim);
            this.tabEldetec.Controls.Add(this.tabHesapPlani);
            this.tabEldetec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEldetec.Location = new System.Drawing.Point(0, 46);
            this.tabEldetec.Name = "tabEldetec";
            this.tabEldetec.SelectedIndex = 0;
            this.tabEldetec.Size = new System.Drawing.Size(850, 510);
            this.tabEldetec.TabIndex = 7;
            // 
            // tabHesapPlani
            // 
            this.tabHesapPlani.Controls.Add(this.grdHesapPlani);
            this.tabHesapPlani.Location = new System.Drawing.Point(4, 4);
            this.tabHesapPlani.Name = "tabHesapPlani";
            this.tabHesapPlani.Padding = new System.Windows.Forms.Padding(3);
            this.tabHesapPlani.Size = new System.Drawing.Size(842, 484);
            this.tabHesapPlani.TabIndex = 4;
            this.tabHesapPlani.Text = "Muhasebe Hesap Planı";
            this.tabHesapPlani.UseVisualStyleBackColor = true;
            // 
            // grdHesapPlani
            // 
            this.grdHesapPlani.AllowUserToAddRows = false;
            this.grdHesapPlani.AllowUserToDeleteRows = false;
            this.grdHesapPlani.AllowUserToOrderColumns = true;
            this.grdHesapPlani.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdHesapPlani.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHesapPlani.Location = new System.Drawing.Point(3, 3);
            this.grdHesapPlani.Name = "grdHesapPlani";
            this.grdHesapPlani.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdHesapPlani.ShowEditingIcon = false;
            this.grdHesapPlani.Size = new System.Drawing.Size(836, 478);
            this.grdHesapPlani.TabIndex = 4;
            // 
            // FormAna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 578);
            this.Controls.Add(this.tabEldetec);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormAna";
            this.Text = "Form1";
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabStokSayim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStokSayim)).EndInit();
            this.tabFiyat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFiyatlar)).EndInit();
            this.tabStok.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUrunler)).EndInit();
            this.tabCari.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCariler)).EndInit();
            this.tabEldetec.ResumeLayout(false);
            this.tabHesapPlani.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHesapPlani)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.ToolStripStatusLabel statusBar_Title;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.Button btnSec;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.TabPage tabStokSayim;
        private System.Windows.Forms.DataGridView grdStokSayim;
        private System.Windows.Forms.TabPage tabFiyat;
        private System.Windows.Forms.DataGridView grdFiyatlar;
        private System.Windows.Forms.TabPage tabStok;
        private System.Windows.Forms.DataGridView grdUrunler;
        private System.Windows.Forms.TabPage tabCari;
        private System.Windows.Forms.DataGridView grdCariler;
        private System.Windows.Forms.TabControl tabEldetec;
        private System.Windows.Forms.TabPage tabHesapPlani;
        private System.Windows.Forms.DataGridView grdHesapPlani;
    }
}
