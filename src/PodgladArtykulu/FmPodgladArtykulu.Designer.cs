namespace SelroTro.PodgladArtykulu
{
    partial class FmPodgladArtykulu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmPodgladArtykulu));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.edKodKreskowy = new System.Windows.Forms.TextBox();
            this.btArtykul = new System.Windows.Forms.Button();
            this.tcDaneArtykulu = new System.Windows.Forms.TabControl();
            this.pageOgolne = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gbxInfo = new System.Windows.Forms.GroupBox();
            this.edOpis = new System.Windows.Forms.TextBox();
            this.lblPrefiks = new System.Windows.Forms.Label();
            this.lblNazwaWartosc = new System.Windows.Forms.Label();
            this.lblPrefiksWartosc = new System.Windows.Forms.Label();
            this.lblOpis = new System.Windows.Forms.Label();
            this.lblIndeks = new System.Windows.Forms.Label();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.lblIndeksWartosc = new System.Windows.Forms.Label();
            this.gbxStan = new System.Windows.Forms.GroupBox();
            this.clvStanNaMagazynach = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.kolNazwaMagazynu = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.kolLokalizacja = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.kolStan = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.lblStanCalkowityWartosc = new System.Windows.Forms.Label();
            this.lblStanCalkowity = new System.Windows.Forms.Label();
            this.pageDaneKatalogowe = new System.Windows.Forms.TabPage();
            this.flowPanelDaneKatalogowe = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblKryteria = new System.Windows.Forms.Label();
            this.gbTecDoc = new System.Windows.Forms.GroupBox();
            this.lblNazwaTecDocWartosc = new System.Windows.Forms.Label();
            this.lblGrupaTecDocWartosc = new System.Windows.Forms.Label();
            this.lblGrupaTecDoc = new System.Windows.Forms.Label();
            this.lblNazwaTecDoc = new System.Windows.Forms.Label();
            this.lvKryteria = new System.Windows.Forms.ListView();
            this.kolumnaParametr = new System.Windows.Forms.ColumnHeader();
            this.kolumnaWartosc = new System.Windows.Forms.ColumnHeader();
            this.panelGrafika = new System.Windows.Forms.Panel();
            this.btnNastepnyObraz = new System.Windows.Forms.Button();
            this.btnPoprzedniObraz = new System.Windows.Forms.Button();
            this.pbGrafika = new System.Windows.Forms.PictureBox();
            this.pbDaneKatalogoweProgress = new System.Windows.Forms.PictureBox();
            this.lblBrakDanych = new System.Windows.Forms.Label();
            this.containerListViewColumnHeader1 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader2 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader3 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader4 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.bwDaneKatalogowe = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tcDaneArtykulu.SuspendLayout();
            this.pageOgolne.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gbxInfo.SuspendLayout();
            this.gbxStan.SuspendLayout();
            this.pageDaneKatalogowe.SuspendLayout();
            this.flowPanelDaneKatalogowe.SuspendLayout();
            this.panel3.SuspendLayout();
            this.gbTecDoc.SuspendLayout();
            this.panelGrafika.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGrafika)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDaneKatalogoweProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6);
            this.splitContainer1.Panel2.Controls.Add(this.tcDaneArtykulu);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(3, 0, 2, 2);
            this.splitContainer1.Size = new System.Drawing.Size(547, 650);
            this.splitContainer1.SplitterDistance = 84;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.edKodKreskowy);
            this.groupBox1.Controls.Add(this.btArtykul);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox1.Size = new System.Drawing.Size(535, 72);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(424, 14);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(46, 44);
            this.button1.TabIndex = 9;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // edKodKreskowy
            // 
            this.edKodKreskowy.AllowDrop = true;
            this.edKodKreskowy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edKodKreskowy.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edKodKreskowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edKodKreskowy.Location = new System.Drawing.Point(13, 14);
            this.edKodKreskowy.MaxLength = 16;
            this.edKodKreskowy.Name = "edKodKreskowy";
            this.edKodKreskowy.Size = new System.Drawing.Size(405, 44);
            this.edKodKreskowy.TabIndex = 0;
            this.edKodKreskowy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edKodKreskowy.WordWrap = false;
            this.edKodKreskowy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edKodKreskowy_KeyPress);
            // 
            // btArtykul
            // 
            this.btArtykul.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btArtykul.Image = ((System.Drawing.Image)(resources.GetObject("btArtykul.Image")));
            this.btArtykul.Location = new System.Drawing.Point(476, 14);
            this.btArtykul.Name = "btArtykul";
            this.btArtykul.Size = new System.Drawing.Size(46, 44);
            this.btArtykul.TabIndex = 8;
            this.btArtykul.UseVisualStyleBackColor = true;
            this.btArtykul.Click += new System.EventHandler(this.btArtykul_Click);
            // 
            // tcDaneArtykulu
            // 
            this.tcDaneArtykulu.Controls.Add(this.pageOgolne);
            this.tcDaneArtykulu.Controls.Add(this.pageDaneKatalogowe);
            this.tcDaneArtykulu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcDaneArtykulu.Location = new System.Drawing.Point(3, 0);
            this.tcDaneArtykulu.Name = "tcDaneArtykulu";
            this.tcDaneArtykulu.SelectedIndex = 0;
            this.tcDaneArtykulu.Size = new System.Drawing.Size(542, 563);
            this.tcDaneArtykulu.TabIndex = 0;
            this.tcDaneArtykulu.SelectedIndexChanged += new System.EventHandler(this.tcDaneArtykulu_SelectedIndexChanged);
            // 
            // pageOgolne
            // 
            this.pageOgolne.Controls.Add(this.flowLayoutPanel1);
            this.pageOgolne.Location = new System.Drawing.Point(4, 22);
            this.pageOgolne.Name = "pageOgolne";
            this.pageOgolne.Size = new System.Drawing.Size(534, 537);
            this.pageOgolne.TabIndex = 0;
            this.pageOgolne.Text = "_podstawowe";
            this.pageOgolne.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.gbxInfo);
            this.flowLayoutPanel1.Controls.Add(this.gbxStan);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(534, 537);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // gbxInfo
            // 
            this.gbxInfo.Controls.Add(this.edOpis);
            this.gbxInfo.Controls.Add(this.lblPrefiks);
            this.gbxInfo.Controls.Add(this.lblNazwaWartosc);
            this.gbxInfo.Controls.Add(this.lblPrefiksWartosc);
            this.gbxInfo.Controls.Add(this.lblOpis);
            this.gbxInfo.Controls.Add(this.lblIndeks);
            this.gbxInfo.Controls.Add(this.lblNazwa);
            this.gbxInfo.Controls.Add(this.lblIndeksWartosc);
            this.gbxInfo.Location = new System.Drawing.Point(3, 3);
            this.gbxInfo.Name = "gbxInfo";
            this.gbxInfo.Padding = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.gbxInfo.Size = new System.Drawing.Size(527, 223);
            this.gbxInfo.TabIndex = 7;
            this.gbxInfo.TabStop = false;
            // 
            // edOpis
            // 
            this.edOpis.Location = new System.Drawing.Point(78, 117);
            this.edOpis.MaxLength = 600;
            this.edOpis.Multiline = true;
            this.edOpis.Name = "edOpis";
            this.edOpis.ReadOnly = true;
            this.edOpis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edOpis.Size = new System.Drawing.Size(440, 89);
            this.edOpis.TabIndex = 8;
            // 
            // lblPrefiks
            // 
            this.lblPrefiks.AutoSize = true;
            this.lblPrefiks.Location = new System.Drawing.Point(10, 29);
            this.lblPrefiks.Margin = new System.Windows.Forms.Padding(0, 0, 3, 10);
            this.lblPrefiks.Name = "lblPrefiks";
            this.lblPrefiks.Size = new System.Drawing.Size(44, 13);
            this.lblPrefiks.TabIndex = 0;
            this.lblPrefiks.Text = "_prefiks";
            // 
            // lblNazwaWartosc
            // 
            this.lblNazwaWartosc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNazwaWartosc.Location = new System.Drawing.Point(75, 75);
            this.lblNazwaWartosc.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblNazwaWartosc.Name = "lblNazwaWartosc";
            this.lblNazwaWartosc.Size = new System.Drawing.Size(440, 31);
            this.lblNazwaWartosc.TabIndex = 7;
            this.lblNazwaWartosc.Text = "-";
            // 
            // lblPrefiksWartosc
            // 
            this.lblPrefiksWartosc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrefiksWartosc.AutoSize = true;
            this.lblPrefiksWartosc.Location = new System.Drawing.Point(75, 29);
            this.lblPrefiksWartosc.Name = "lblPrefiksWartosc";
            this.lblPrefiksWartosc.Size = new System.Drawing.Size(10, 13);
            this.lblPrefiksWartosc.TabIndex = 1;
            this.lblPrefiksWartosc.Text = "-";
            // 
            // lblOpis
            // 
            this.lblOpis.AutoSize = true;
            this.lblOpis.Location = new System.Drawing.Point(10, 120);
            this.lblOpis.Margin = new System.Windows.Forms.Padding(0, 0, 3, 10);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(32, 13);
            this.lblOpis.TabIndex = 6;
            this.lblOpis.Text = "_opis";
            // 
            // lblIndeks
            // 
            this.lblIndeks.AutoSize = true;
            this.lblIndeks.Location = new System.Drawing.Point(10, 52);
            this.lblIndeks.Margin = new System.Windows.Forms.Padding(0, 0, 3, 10);
            this.lblIndeks.Name = "lblIndeks";
            this.lblIndeks.Size = new System.Drawing.Size(44, 13);
            this.lblIndeks.TabIndex = 2;
            this.lblIndeks.Text = "_indeks";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(10, 75);
            this.lblNazwa.Margin = new System.Windows.Forms.Padding(0, 0, 3, 10);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(44, 13);
            this.lblNazwa.TabIndex = 6;
            this.lblNazwa.Text = "_nazwa";
            // 
            // lblIndeksWartosc
            // 
            this.lblIndeksWartosc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIndeksWartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblIndeksWartosc.Location = new System.Drawing.Point(75, 52);
            this.lblIndeksWartosc.Name = "lblIndeksWartosc";
            this.lblIndeksWartosc.Size = new System.Drawing.Size(440, 13);
            this.lblIndeksWartosc.TabIndex = 3;
            this.lblIndeksWartosc.Text = "-";
            // 
            // gbxStan
            // 
            this.gbxStan.Controls.Add(this.clvStanNaMagazynach);
            this.gbxStan.Controls.Add(this.lblStanCalkowityWartosc);
            this.gbxStan.Controls.Add(this.lblStanCalkowity);
            this.gbxStan.Location = new System.Drawing.Point(3, 232);
            this.gbxStan.Name = "gbxStan";
            this.gbxStan.Padding = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.gbxStan.Size = new System.Drawing.Size(527, 223);
            this.gbxStan.TabIndex = 8;
            this.gbxStan.TabStop = false;
            this.gbxStan.Text = "Stan";
            // 
            // clvStanNaMagazynach
            // 
            this.clvStanNaMagazynach.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvStanNaMagazynach.Columns.AddRange(new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader[] {
            this.kolNazwaMagazynu,
            this.kolLokalizacja,
            this.kolStan});
            this.clvStanNaMagazynach.DefaultItemHeight = 20;
            this.clvStanNaMagazynach.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvStanNaMagazynach.FilterTextBox = null;
            this.clvStanNaMagazynach.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvStanNaMagazynach.InactiveColors = false;
            this.clvStanNaMagazynach.Location = new System.Drawing.Point(9, 51);
            this.clvStanNaMagazynach.Name = "clvStanNaMagazynach";
            this.clvStanNaMagazynach.RozmiarStrony = 50;
            this.clvStanNaMagazynach.Size = new System.Drawing.Size(509, 166);
            this.clvStanNaMagazynach.TabIndex = 6;
            this.clvStanNaMagazynach.ToolTipNaCalejKolumnie = false;
            this.clvStanNaMagazynach.VScrollBarValue = 0;
            // 
            // kolNazwaMagazynu
            // 
            this.kolNazwaMagazynu.CustomSortTag = null;
            this.kolNazwaMagazynu.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.kolNazwaMagazynu.OmitDefaultSortColumnClick = false;
            this.kolNazwaMagazynu.OmitFixedSortColumn = false;
            this.kolNazwaMagazynu.Tag = null;
            this.kolNazwaMagazynu.Text = "_Magazyn";
            this.kolNazwaMagazynu.Width = 200;
            // 
            // kolLokalizacja
            // 
            this.kolLokalizacja.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.kolLokalizacja.CustomSortTag = null;
            this.kolLokalizacja.DisplayIndex = 1;
            this.kolLokalizacja.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.kolLokalizacja.OmitDefaultSortColumnClick = false;
            this.kolLokalizacja.OmitFixedSortColumn = false;
            this.kolLokalizacja.Tag = null;
            this.kolLokalizacja.Text = "_Lokalizacja";
            this.kolLokalizacja.Width = 170;
            // 
            // kolStan
            // 
            this.kolStan.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.kolStan.CustomSortTag = null;
            this.kolStan.DisplayIndex = 2;
            this.kolStan.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.kolStan.OmitDefaultSortColumnClick = false;
            this.kolStan.OmitFixedSortColumn = false;
            this.kolStan.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Double;
            this.kolStan.Tag = null;
            this.kolStan.Text = "_Stan";
            // 
            // lblStanCalkowityWartosc
            // 
            this.lblStanCalkowityWartosc.AutoSize = true;
            this.lblStanCalkowityWartosc.Location = new System.Drawing.Point(98, 25);
            this.lblStanCalkowityWartosc.Name = "lblStanCalkowityWartosc";
            this.lblStanCalkowityWartosc.Size = new System.Drawing.Size(10, 13);
            this.lblStanCalkowityWartosc.TabIndex = 5;
            this.lblStanCalkowityWartosc.Text = "-";
            // 
            // lblStanCalkowity
            // 
            this.lblStanCalkowity.AutoSize = true;
            this.lblStanCalkowity.Location = new System.Drawing.Point(10, 25);
            this.lblStanCalkowity.Margin = new System.Windows.Forms.Padding(0, 0, 3, 10);
            this.lblStanCalkowity.Name = "lblStanCalkowity";
            this.lblStanCalkowity.Size = new System.Drawing.Size(82, 13);
            this.lblStanCalkowity.TabIndex = 0;
            this.lblStanCalkowity.Text = "_Stan calkowity";
            // 
            // pageDaneKatalogowe
            // 
            this.pageDaneKatalogowe.Controls.Add(this.flowPanelDaneKatalogowe);
            this.pageDaneKatalogowe.Controls.Add(this.pbDaneKatalogoweProgress);
            this.pageDaneKatalogowe.Controls.Add(this.lblBrakDanych);
            this.pageDaneKatalogowe.Location = new System.Drawing.Point(4, 22);
            this.pageDaneKatalogowe.Name = "pageDaneKatalogowe";
            this.pageDaneKatalogowe.Size = new System.Drawing.Size(534, 537);
            this.pageDaneKatalogowe.TabIndex = 1;
            this.pageDaneKatalogowe.Text = "_dane_kat";
            this.pageDaneKatalogowe.UseVisualStyleBackColor = true;
            // 
            // flowPanelDaneKatalogowe
            // 
            this.flowPanelDaneKatalogowe.AutoScroll = true;
            this.flowPanelDaneKatalogowe.AutoScrollMargin = new System.Drawing.Size(15, 0);
            this.flowPanelDaneKatalogowe.Controls.Add(this.panel3);
            this.flowPanelDaneKatalogowe.Controls.Add(this.panelGrafika);
            this.flowPanelDaneKatalogowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPanelDaneKatalogowe.Location = new System.Drawing.Point(0, 0);
            this.flowPanelDaneKatalogowe.Name = "flowPanelDaneKatalogowe";
            this.flowPanelDaneKatalogowe.Size = new System.Drawing.Size(534, 537);
            this.flowPanelDaneKatalogowe.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.lblKryteria);
            this.panel3.Controls.Add(this.gbTecDoc);
            this.panel3.Controls.Add(this.lvKryteria);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(460, 271);
            this.panel3.TabIndex = 3;
            // 
            // lblKryteria
            // 
            this.lblKryteria.AutoSize = true;
            this.lblKryteria.Location = new System.Drawing.Point(14, 119);
            this.lblKryteria.Name = "lblKryteria";
            this.lblKryteria.Size = new System.Drawing.Size(47, 13);
            this.lblKryteria.TabIndex = 3;
            this.lblKryteria.Text = "_kryteria";
            // 
            // gbTecDoc
            // 
            this.gbTecDoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTecDoc.Controls.Add(this.lblNazwaTecDocWartosc);
            this.gbTecDoc.Controls.Add(this.lblGrupaTecDocWartosc);
            this.gbTecDoc.Controls.Add(this.lblGrupaTecDoc);
            this.gbTecDoc.Controls.Add(this.lblNazwaTecDoc);
            this.gbTecDoc.Location = new System.Drawing.Point(6, 6);
            this.gbTecDoc.Margin = new System.Windows.Forms.Padding(6);
            this.gbTecDoc.Name = "gbTecDoc";
            this.gbTecDoc.Padding = new System.Windows.Forms.Padding(5, 7, 5, 5);
            this.gbTecDoc.Size = new System.Drawing.Size(448, 107);
            this.gbTecDoc.TabIndex = 0;
            this.gbTecDoc.TabStop = false;
            this.gbTecDoc.Text = "TecDoc";
            // 
            // lblNazwaTecDocWartosc
            // 
            this.lblNazwaTecDocWartosc.AutoSize = true;
            this.lblNazwaTecDocWartosc.Location = new System.Drawing.Point(114, 20);
            this.lblNazwaTecDocWartosc.Margin = new System.Windows.Forms.Padding(0, 0, 3, 10);
            this.lblNazwaTecDocWartosc.Name = "lblNazwaTecDocWartosc";
            this.lblNazwaTecDocWartosc.Size = new System.Drawing.Size(10, 13);
            this.lblNazwaTecDocWartosc.TabIndex = 0;
            this.lblNazwaTecDocWartosc.Text = "-";
            // 
            // lblGrupaTecDocWartosc
            // 
            this.lblGrupaTecDocWartosc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGrupaTecDocWartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGrupaTecDocWartosc.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblGrupaTecDocWartosc.Location = new System.Drawing.Point(114, 43);
            this.lblGrupaTecDocWartosc.Margin = new System.Windows.Forms.Padding(0, 0, 3, 10);
            this.lblGrupaTecDocWartosc.Name = "lblGrupaTecDocWartosc";
            this.lblGrupaTecDocWartosc.Size = new System.Drawing.Size(326, 49);
            this.lblGrupaTecDocWartosc.TabIndex = 0;
            this.lblGrupaTecDocWartosc.Text = "-";
            // 
            // lblGrupaTecDoc
            // 
            this.lblGrupaTecDoc.AutoSize = true;
            this.lblGrupaTecDoc.Location = new System.Drawing.Point(8, 43);
            this.lblGrupaTecDoc.Margin = new System.Windows.Forms.Padding(0, 0, 3, 10);
            this.lblGrupaTecDoc.Name = "lblGrupaTecDoc";
            this.lblGrupaTecDoc.Size = new System.Drawing.Size(40, 13);
            this.lblGrupaTecDoc.TabIndex = 0;
            this.lblGrupaTecDoc.Text = "_grupa";
            // 
            // lblNazwaTecDoc
            // 
            this.lblNazwaTecDoc.AutoSize = true;
            this.lblNazwaTecDoc.Location = new System.Drawing.Point(8, 20);
            this.lblNazwaTecDoc.Margin = new System.Windows.Forms.Padding(0, 0, 3, 10);
            this.lblNazwaTecDoc.Name = "lblNazwaTecDoc";
            this.lblNazwaTecDoc.Size = new System.Drawing.Size(44, 13);
            this.lblNazwaTecDoc.TabIndex = 0;
            this.lblNazwaTecDoc.Text = "_nazwa";
            // 
            // lvKryteria
            // 
            this.lvKryteria.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvKryteria.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.kolumnaParametr,
            this.kolumnaWartosc});
            this.lvKryteria.FullRowSelect = true;
            this.lvKryteria.GridLines = true;
            this.lvKryteria.Location = new System.Drawing.Point(7, 138);
            this.lvKryteria.Margin = new System.Windows.Forms.Padding(6);
            this.lvKryteria.MultiSelect = false;
            this.lvKryteria.Name = "lvKryteria";
            this.lvKryteria.Size = new System.Drawing.Size(447, 127);
            this.lvKryteria.TabIndex = 2;
            this.lvKryteria.UseCompatibleStateImageBehavior = false;
            this.lvKryteria.View = System.Windows.Forms.View.Details;
            // 
            // kolumnaParametr
            // 
            this.kolumnaParametr.Text = "_parametr";
            this.kolumnaParametr.Width = 180;
            // 
            // kolumnaWartosc
            // 
            this.kolumnaWartosc.Text = "_wartosc";
            this.kolumnaWartosc.Width = 100;
            // 
            // panelGrafika
            // 
            this.panelGrafika.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGrafika.Controls.Add(this.btnNastepnyObraz);
            this.panelGrafika.Controls.Add(this.btnPoprzedniObraz);
            this.panelGrafika.Controls.Add(this.pbGrafika);
            this.panelGrafika.Location = new System.Drawing.Point(6, 277);
            this.panelGrafika.Margin = new System.Windows.Forms.Padding(6);
            this.panelGrafika.Name = "panelGrafika";
            this.panelGrafika.Size = new System.Drawing.Size(442, 247);
            this.panelGrafika.TabIndex = 1;
            // 
            // btnNastepnyObraz
            // 
            this.btnNastepnyObraz.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNastepnyObraz.Enabled = false;
            this.btnNastepnyObraz.Location = new System.Drawing.Point(417, 0);
            this.btnNastepnyObraz.Margin = new System.Windows.Forms.Padding(0);
            this.btnNastepnyObraz.Name = "btnNastepnyObraz";
            this.btnNastepnyObraz.Size = new System.Drawing.Size(25, 247);
            this.btnNastepnyObraz.TabIndex = 2;
            this.btnNastepnyObraz.Text = ">";
            this.btnNastepnyObraz.UseVisualStyleBackColor = true;
            this.btnNastepnyObraz.Click += new System.EventHandler(this.btnNastepnyObraz_Click);
            // 
            // btnPoprzedniObraz
            // 
            this.btnPoprzedniObraz.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPoprzedniObraz.Enabled = false;
            this.btnPoprzedniObraz.Location = new System.Drawing.Point(0, 0);
            this.btnPoprzedniObraz.Margin = new System.Windows.Forms.Padding(0);
            this.btnPoprzedniObraz.Name = "btnPoprzedniObraz";
            this.btnPoprzedniObraz.Size = new System.Drawing.Size(25, 247);
            this.btnPoprzedniObraz.TabIndex = 2;
            this.btnPoprzedniObraz.Text = "<";
            this.btnPoprzedniObraz.UseVisualStyleBackColor = true;
            this.btnPoprzedniObraz.Click += new System.EventHandler(this.btnPoprzedniObraz_Click);
            // 
            // pbGrafika
            // 
            this.pbGrafika.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pbGrafika.Location = new System.Drawing.Point(27, 2);
            this.pbGrafika.Margin = new System.Windows.Forms.Padding(2);
            this.pbGrafika.Name = "pbGrafika";
            this.pbGrafika.Size = new System.Drawing.Size(388, 243);
            this.pbGrafika.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbGrafika.TabIndex = 1;
            this.pbGrafika.TabStop = false;
            this.pbGrafika.Click += new System.EventHandler(this.pbGrafika_Click);
            // 
            // pbDaneKatalogoweProgress
            // 
            this.pbDaneKatalogoweProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbDaneKatalogoweProgress.Image = ((System.Drawing.Image)(resources.GetObject("pbDaneKatalogoweProgress.Image")));
            this.pbDaneKatalogoweProgress.Location = new System.Drawing.Point(0, 0);
            this.pbDaneKatalogoweProgress.Name = "pbDaneKatalogoweProgress";
            this.pbDaneKatalogoweProgress.Size = new System.Drawing.Size(534, 537);
            this.pbDaneKatalogoweProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDaneKatalogoweProgress.TabIndex = 2;
            this.pbDaneKatalogoweProgress.TabStop = false;
            // 
            // lblBrakDanych
            // 
            this.lblBrakDanych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBrakDanych.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBrakDanych.ForeColor = System.Drawing.Color.Red;
            this.lblBrakDanych.Location = new System.Drawing.Point(0, 0);
            this.lblBrakDanych.Name = "lblBrakDanych";
            this.lblBrakDanych.Size = new System.Drawing.Size(534, 537);
            this.lblBrakDanych.TabIndex = 3;
            this.lblBrakDanych.Text = "_BRAK _DANYCH";
            this.lblBrakDanych.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // containerListViewColumnHeader1
            // 
            this.containerListViewColumnHeader1.CustomSortTag = null;
            this.containerListViewColumnHeader1.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader1.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader1.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader1.Tag = null;
            this.containerListViewColumnHeader1.Text = "Priorytet";
            // 
            // containerListViewColumnHeader2
            // 
            this.containerListViewColumnHeader2.CustomSortTag = null;
            this.containerListViewColumnHeader2.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader2.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader2.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader2.Tag = null;
            this.containerListViewColumnHeader2.Text = "Skrot";
            // 
            // containerListViewColumnHeader3
            // 
            this.containerListViewColumnHeader3.CustomSortTag = null;
            this.containerListViewColumnHeader3.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader3.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader3.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader3.Tag = null;
            this.containerListViewColumnHeader3.Text = "Kosz";
            // 
            // containerListViewColumnHeader4
            // 
            this.containerListViewColumnHeader4.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader4.CustomSortTag = null;
            this.containerListViewColumnHeader4.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader4.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader4.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader4.Tag = null;
            this.containerListViewColumnHeader4.Text = "Ilość";
            // 
            // bwDaneKatalogowe
            // 
            this.bwDaneKatalogowe.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwDaneKatalogowe_DoWork);
            this.bwDaneKatalogowe.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwDaneKatalogowe_RunWorkerCompleted);
            // 
            // FmPodgladArtykulu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 650);
            this.Controls.Add(this.splitContainer1);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(563, 425);
            this.Name = "FmPodgladArtykulu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Podgląd artykułu";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmPodgladArtykulu_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tcDaneArtykulu.ResumeLayout(false);
            this.pageOgolne.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gbxInfo.ResumeLayout(false);
            this.gbxInfo.PerformLayout();
            this.gbxStan.ResumeLayout(false);
            this.gbxStan.PerformLayout();
            this.pageDaneKatalogowe.ResumeLayout(false);
            this.flowPanelDaneKatalogowe.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.gbTecDoc.ResumeLayout(false);
            this.gbTecDoc.PerformLayout();
            this.panelGrafika.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbGrafika)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDaneKatalogoweProgress)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox edKodKreskowy;
        private System.Windows.Forms.TabControl tcDaneArtykulu;
        private System.Windows.Forms.TabPage pageOgolne;
        private System.Windows.Forms.TabPage pageDaneKatalogowe;
        private System.Windows.Forms.Button btArtykul;
        private System.Windows.Forms.FlowLayoutPanel flowPanelDaneKatalogowe;
        private System.Windows.Forms.GroupBox gbTecDoc;
        private System.Windows.Forms.Label lblNazwaTecDocWartosc;
        private System.Windows.Forms.Label lblGrupaTecDocWartosc;
        private System.Windows.Forms.Label lblGrupaTecDoc;
        private System.Windows.Forms.Label lblNazwaTecDoc;
        private System.Windows.Forms.Panel panelGrafika;
        private System.Windows.Forms.PictureBox pbGrafika;
        private System.ComponentModel.BackgroundWorker bwDaneKatalogowe;
        private System.Windows.Forms.PictureBox pbDaneKatalogoweProgress;
        private System.Windows.Forms.Label lblBrakDanych;
        private System.Windows.Forms.Button btnNastepnyObraz;
        private System.Windows.Forms.Button btnPoprzedniObraz;
        private System.Windows.Forms.ListView lvKryteria;
        private System.Windows.Forms.ColumnHeader kolumnaParametr;
        private System.Windows.Forms.ColumnHeader kolumnaWartosc;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblKryteria;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader1;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader2;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader3;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox gbxInfo;
        private System.Windows.Forms.TextBox edOpis;
        private System.Windows.Forms.Label lblPrefiks;
        private System.Windows.Forms.Label lblNazwaWartosc;
        private System.Windows.Forms.Label lblPrefiksWartosc;
        private System.Windows.Forms.Label lblOpis;
        private System.Windows.Forms.Label lblIndeks;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Label lblIndeksWartosc;
        private System.Windows.Forms.GroupBox gbxStan;
        private SelroTro.Komponenty.TreeList.ContainerListView clvStanNaMagazynach;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader kolNazwaMagazynu;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader kolLokalizacja;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader kolStan;
        private System.Windows.Forms.Label lblStanCalkowityWartosc;
        private System.Windows.Forms.Label lblStanCalkowity;
    }
}
