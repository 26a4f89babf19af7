namespace KuroNotepad
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナーの変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージドリソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナーサポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.PageSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFind = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFindNext = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.menuJump = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mojibake = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.すべて選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GetTime = new System.Windows.Forms.ToolStripMenuItem();
            this.書式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWordwrap = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFont = new System.Windows.Forms.ToolStripMenuItem();
            this.表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menustatus = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuversion = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.EncodingSwich = new System.Windows.Forms.ToolStripDropDownButton();
            this.EncodingSwitchItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blank = new System.Windows.Forms.ToolStripStatusLabel();
            this.position = new System.Windows.Forms.ToolStripStatusLabel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.編集ToolStripMenuItem,
            this.書式ToolStripMenuItem,
            this.表示ToolStripMenuItem,
            this.ヘルプToolStripMenuItem});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1024, 23);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.TabStop = true;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規ToolStripMenuItem,
            this.menuOpen,
            this.menuSave,
            this.mnuSaveAdd,
            this.toolStripMenuItem1,
            this.PageSetup,
            this.menuPrint});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(66, 16);
            this.ファイルToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // 新規ToolStripMenuItem
            // 
            this.新規ToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.新規ToolStripMenuItem.Name = "新規ToolStripMenuItem";
            this.新規ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.新規ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.新規ToolStripMenuItem.Text = "新規(&N)";
            this.新規ToolStripMenuItem.Click += new System.EventHandler(this.新規ToolStripMenuItem_Click);
            // 
            // menuOpen
            // 
            this.menuOpen.Name = "menuOpen";
            this.menuOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.menuOpen.Size = new System.Drawing.Size(180, 22);
            this.menuOpen.Text = "開く(&O)...";
            this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
            // 
            // menuSave
            // 
            this.menuSave.Name = "menuSave";
            this.menuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menuSave.Size = new System.Drawing.Size(180, 22);
            this.menuSave.Text = "上書き保存(&S)";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // mnuSaveAdd
            // 
            this.mnuSaveAdd.Name = "mnuSaveAdd";
            this.mnuSaveAdd.Size = new System.Drawing.Size(180, 22);
            this.mnuSaveAdd.Text = "名前を付けて保存(&A)...";
            this.mnuSaveAdd.Click += new System.EventHandler(this.mnuSaveAdd_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // PageSetup
            // 
            this.PageSetup.Name = "PageSetup";
            this.PageSetup.Size = new System.Drawing.Size(180, 22);
            this.PageSetup.Text = "ページ設定(&U)...";
            this.PageSetup.Click += new System.EventHandler(this.PageSetup_Click);
            // 
            // menuPrint
            // 
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.menuPrint.Size = new System.Drawing.Size(180, 22);
            this.menuPrint.Text = "印刷(&P)";
            this.menuPrint.Click += new System.EventHandler(this.menuPrint_Click);
            // 
            // 編集ToolStripMenuItem
            // 
            this.編集ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuUndo,
            this.toolStripMenuItem4,
            this.menuFind,
            this.menuFindNext,
            this.menuReplace,
            this.menuJump,
            this.toolStripMenuItem3,
            this.mojibake,
            this.toolStripMenuItem2,
            this.すべて選択ToolStripMenuItem,
            this.GetTime});
            this.編集ToolStripMenuItem.Name = "編集ToolStripMenuItem";
            this.編集ToolStripMenuItem.Size = new System.Drawing.Size(56, 16);
            this.編集ToolStripMenuItem.Text = "編集(&E)";
            // 
            // menuUndo
            // 
            this.menuUndo.Name = "menuUndo";
            this.menuUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.menuUndo.Size = new System.Drawing.Size(177, 22);
            this.menuUndo.Text = "元に戻す(&U)";
            this.menuUndo.Click += new System.EventHandler(this.menuUndo_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(174, 6);
            // 
            // menuFind
            // 
            this.menuFind.Name = "menuFind";
            this.menuFind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.menuFind.Size = new System.Drawing.Size(177, 22);
            this.menuFind.Text = "検索(&F)";
            this.menuFind.Click += new System.EventHandler(this.menuFind_Click);
            // 
            // menuFindNext
            // 
            this.menuFindNext.Name = "menuFindNext";
            this.menuFindNext.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.menuFindNext.Size = new System.Drawing.Size(177, 22);
            this.menuFindNext.Text = "次を検索(&N)";
            this.menuFindNext.Click += new System.EventHandler(this.menuFindNext_Click);
            // 
            // menuReplace
            // 
            this.menuReplace.Name = "menuReplace";
            this.menuReplace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.menuReplace.Size = new System.Drawing.Size(177, 22);
            this.menuReplace.Text = "置換(&R)";
            this.menuReplace.Click += new System.EventHandler(this.menuReplace_Click);
            // 
            // menuJump
            // 
            this.menuJump.Name = "menuJump";
            this.menuJump.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.menuJump.Size = new System.Drawing.Size(177, 22);
            this.menuJump.Text = "行へ移動(&G)";
            this.menuJump.Click += new System.EventHandler(this.menuJump_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(174, 6);
            // 
            // mojibake
            // 
            this.mojibake.Name = "mojibake";
            this.mojibake.Size = new System.Drawing.Size(177, 22);
            this.mojibake.Text = "文字化け(&M)";
            this.mojibake.Click += new System.EventHandler(this.mojibake_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(174, 6);
            // 
            // すべて選択ToolStripMenuItem
            // 
            this.すべて選択ToolStripMenuItem.Name = "すべて選択ToolStripMenuItem";
            this.すべて選択ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.すべて選択ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.すべて選択ToolStripMenuItem.Text = "すべて選択(&A)";
            this.すべて選択ToolStripMenuItem.Visible = false;
            this.すべて選択ToolStripMenuItem.Click += new System.EventHandler(this.selectall_Click);
            // 
            // GetTime
            // 
            this.GetTime.Name = "GetTime";
            this.GetTime.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.GetTime.Size = new System.Drawing.Size(177, 22);
            this.GetTime.Text = "日付と時刻(&D)";
            this.GetTime.Click += new System.EventHandler(this.GetTime_Click);
            // 
            // 書式ToolStripMenuItem
            // 
            this.書式ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuWordwrap,
            this.menuFont});
            this.書式ToolStripMenuItem.Name = "書式ToolStripMenuItem";
            this.書式ToolStripMenuItem.Size = new System.Drawing.Size(57, 16);
            this.書式ToolStripMenuItem.Text = "書式(&O)";
            // 
            // menuWordwrap
            // 
            this.menuWordwrap.CheckOnClick = true;
            this.menuWordwrap.Name = "menuWordwrap";
            this.menuWordwrap.Size = new System.Drawing.Size(163, 22);
            this.menuWordwrap.Text = "右端で折り返す(&W)";
            this.menuWordwrap.CheckedChanged += new System.EventHandler(this.menuWordwrap_CheckedChanged);
            // 
            // menuFont
            // 
            this.menuFont.Name = "menuFont";
            this.menuFont.Size = new System.Drawing.Size(163, 22);
            this.menuFont.Text = "フォント(&F)...";
            this.menuFont.Click += new System.EventHandler(this.menuFont_Click);
            // 
            // 表示ToolStripMenuItem
            // 
            this.表示ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menustatus});
            this.表示ToolStripMenuItem.Name = "表示ToolStripMenuItem";
            this.表示ToolStripMenuItem.Size = new System.Drawing.Size(57, 16);
            this.表示ToolStripMenuItem.Text = "表示(&V)";
            // 
            // menustatus
            // 
            this.menustatus.CheckOnClick = true;
            this.menustatus.Name = "menustatus";
            this.menustatus.Size = new System.Drawing.Size(154, 22);
            this.menustatus.Text = "ステータス バー(&S)";
            this.menustatus.CheckedChanged += new System.EventHandler(this.menustatus_CheckedChanged);
            this.menustatus.EnabledChanged += new System.EventHandler(this.menustatus_EnabledChanged);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuversion});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(62, 16);
            this.ヘルプToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // menuversion
            // 
            this.menuversion.Name = "menuversion";
            this.menuversion.Size = new System.Drawing.Size(155, 22);
            this.menuversion.Text = "バージョン情報(&A)";
            this.menuversion.Click += new System.EventHandler(this.menuversion_Click);
            // 
            // openFileDlg
            // 
            this.openFileDlg.Filter = "テキスト文書 (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
            this.openFileDlg.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDlg_FileOk);
            // 
            // saveFileDlg
            // 
            this.saveFileDlg.Filter = "テキスト文書 (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
            this.saveFileDlg.Title = "名前を付けて保存";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Menu;
            this.statusStrip1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EncodingSwich,
            this.blank,
            this.position});
            this.statusStrip1.Location = new System.Drawing.Point(0, 589);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1024, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.Visible = false;
            // 
            // EncodingSwich
            // 
            this.EncodingSwich.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.EncodingSwich.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EncodingSwitchItem});
            this.EncodingSwich.Image = ((System.Drawing.Image)(resources.GetObject("EncodingSwich.Image")));
            this.EncodingSwich.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EncodingSwich.Name = "EncodingSwich";
            this.EncodingSwich.Size = new System.Drawing.Size(46, 20);
            this.EncodingSwich.Text = "UTF8";
            // 
            // EncodingSwitchItem
            // 
            this.EncodingSwitchItem.Name = "EncodingSwitchItem";
            this.EncodingSwitchItem.Size = new System.Drawing.Size(96, 22);
            this.EncodingSwitchItem.Text = "ANSI";
            this.EncodingSwitchItem.Click += new System.EventHandler(this.UTF8_Click);
            // 
            // blank
            // 
            this.blank.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.blank.Name = "blank";
            this.blank.Size = new System.Drawing.Size(834, 17);
            this.blank.Spring = true;
            // 
            // position
            // 
            this.position.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.position.Name = "position";
            this.position.Size = new System.Drawing.Size(129, 17);
            this.position.Text = "  1 行、1 列               ";
            // 
            // textBox1
            // 
            this.textBox1.AllowDrop = true;
            this.textBox1.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Font = new System.Drawing.Font("Yu Gothic UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox1.ForeColor = System.Drawing.SystemColors.Window;
            this.textBox1.HideSelection = false;
            this.textBox1.Location = new System.Drawing.Point(0, 23);
            this.textBox1.MaxLength = 0;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(1024, 588);
            this.textBox1.TabIndex = 0;
            this.textBox1.WordWrap = false;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox1_DragDrop);
            this.textBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBox1_DragEnter);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            this.pageSetupDialog1.EnableMetric = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1024, 611);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "無題 - クロノメモ帳";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新規ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuOpen;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveAdd;
        private System.Windows.Forms.ToolStripMenuItem PageSetup;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripMenuItem 編集ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 書式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menustatus;
        private System.Windows.Forms.ToolStripMenuItem menuversion;
        private System.Windows.Forms.ToolStripMenuItem menuFont;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private System.Windows.Forms.SaveFileDialog saveFileDlg;
        private System.Windows.Forms.ToolStripMenuItem menuFind;
        private System.Windows.Forms.ToolStripMenuItem menuFindNext;
        private System.Windows.Forms.ToolStripMenuItem menuReplace;
        private System.Windows.Forms.ToolStripMenuItem menuJump;
        private System.Windows.Forms.ToolStripMenuItem GetTime;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel position;
        private System.Windows.Forms.ToolStripMenuItem すべて選択ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripStatusLabel blank;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mojibake;
        public System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolStripMenuItem menuUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolStripMenuItem menuWordwrap;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.ToolStripDropDownButton EncodingSwich;
        private System.Windows.Forms.ToolStripMenuItem EncodingSwitchItem;
    }
}
