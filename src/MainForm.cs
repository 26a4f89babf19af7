/*
 * A text editor window built on one multiline text box. Files arrive through the second
 * constructor, a drop onto the text box or the open dialog's FileOk handler; each is read with
 * byte order mark detection, and the detected encoding decides whether later writes use UTF8 or
 * Encoding.Default. Unsaved changes are found by comparing the text with temptext, the snapshot
 * taken at each load or save; the New, Open, drop and close paths all ask about saving before they
 * discard text. The find and replace windows use the public keyword, Lastindex and DaimonjiFlag
 * members and call Searchstring. Typing and resizing start CheckScrollbar, and while the status
 * bar is shown they also start getposition.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading.Tasks;

namespace KuroNotepad
{
    public partial class MainForm : Form
    {
        //編集中のテキストファイルのパス
        private string editFilePath = "";
        //変更がなければ保存しない、動的に判断する為のフラグ
        private bool dirtyFlag = false;
        //前回保存時のテキスト
        private string temptext = "";
        //印刷するテクストの一時保存先
        private string stringtoprint = "";

        //行と列の位置
        private int line;
        /// <summary>
        /// line and column are written only by getposition and are kept only for building the
        /// status bar label.
        /// </summary>
        private int column;

        //末尾から検索するか
        public bool Lastindex = false;
        //検索ワード
        public static string keyword;
        //置換ワード
        public static string replacestring;
        //大文字と小文字を区別するか
        public bool DaimonjiFlag;

        //行へ移動で指定された行
        public static int jumpline = 1;

        //エンコード用 v1.0.8
        //初期エンコードは UTF8形式 v0.0.5
        private Encoding EncodingForWriting = Encoding.UTF8;
        /// <summary>
        /// UTF8Flag and EncodingForWriting only change together in EncodingChange. The flag is
        /// saved on close and read back only by the parameterless constructor; a file opened
        /// through the string constructor sets it from its own encoding instead.
        /// </summary>
        private bool UTF8Flag = true;

        //起動時のスクロールバー状態
        private bool Vsb = false;
        /// <summary>
        /// Vsb and Hsb hold the scroll bar state last applied. Both start false, matching a text
        /// box with no scroll bars, so the first check that finds overflow applies it.
        /// </summary>
        private bool Hsb = false;
        //最後に始めたスクロールバーのチェック
        private int scrollbarCheck = 0;

        //スクロールバー状態のチェック
        private async void CheckScrollbar()
        {
            // Control values are read here on the UI thread, and only the measuring runs on a
            // pool thread. A result is used only if no later check has started meanwhile.
            string text = textBox1.Text;
            // The font reference is taken here, so the pool thread measures with the font in
            // effect when the check began, even if menuFont replaces it before the measurement
            // ends.
            Font font = textBox1.Font;
            int check = ++scrollbarCheck;
            Size size = await Task.Run(() => TextRenderer.MeasureText(text, font));
            if (check != scrollbarCheck)
                return;
            //行 差分を取る
            bool _Vsb = textBox1.ClientSize.Height < size.Height + Convert.ToInt32(textBox1.Font.Size);
            //横幅 差分を取る
            bool _Hsb = textBox1.ClientSize.Width < size.Width;
            //前後比較で変更時だけ処理する
            if (!Vsb == _Vsb || !Hsb == _Hsb)
            {
                // This point is reached only when at least one measured flag differs from its
                // stored value, because !Vsb == _Vsb is true exactly when they differ. The height
                // test adds the font's point size to the measured height. With a 20-point font and
                // a 500-pixel client height, the vertical bar appears once the text measures more
                // than 480 pixels.
                Vsb = _Vsb;
                Hsb = _Hsb;
                // Vsb (the height comparison) counts 2 and Hsb (the width comparison) counts 1.
                switch ((Vsb ? Hsb ? 3 : 2 : Hsb ? 1 : 0))
                {
                    // Case 1 means only the width overflows, 2 only the height, 3 both, and the
                    // default (0) neither. For example, text that is taller than the box but
                    // narrower than it gives 2 and vertical bars.
                    case 1:
                        // The ScrollBars change is posted with BeginInvoke and runs after the
                        // current message.
                        this.BeginInvoke((MethodInvoker)delegate ()
                        {
                            textBox1.ScrollBars = ScrollBars.Horizontal;
                            textBox1.ScrollToCaret();   //ｶｰｿﾙが画面外から入力不可になる
                        });
                        break;
                    case 2:
                        this.BeginInvoke((MethodInvoker)delegate ()
                        {
                            textBox1.ScrollBars = ScrollBars.Vertical;
                            textBox1.ScrollToCaret();   //ｶｰｿﾙが画面外から入力不可になる
                        });
                        break;
                    case 3:
                        this.BeginInvoke((MethodInvoker)delegate ()
                        {
                            textBox1.ScrollBars = ScrollBars.Both;
                            textBox1.ScrollToCaret();   //ｶｰｿﾙが画面外から入力不可になる
                        });
                        break;
                    default:
                        this.BeginInvoke((MethodInvoker)delegate ()
                        {
                            textBox1.ScrollBars = ScrollBars.None;
                            textBox1.ScrollToCaret();   //無駄に消したり表示させないよう比較した時だけ処理する
                        });
                        break;
                }
            }
        }

        //UTF8で開く or 保存する設定
        private void UTF8_Click(object sender, EventArgs e)
        {
            // Each click flips the encoding, so the single drop-down item always names the
            // encoding that is not in use, while the button shows the one that is.
            EncodingChange();
        }

        //エンコード切替時の処理移行
        private void EncodingChange()
        {
            // The flag flips first, and the branch below follows its new value. The status bar
            // labels Encoding.Default as ANSI.
            UTF8Flag = !UTF8Flag; //同じスイッチで切り替える
            if (UTF8Flag)
            {
                EncodingForWriting = Encoding.UTF8;
                EncodingSwich.Text = "UTF8";
                EncodingSwitchItem.Text = "ANSI";
            }
            else
            {
                EncodingForWriting = Encoding.Default;
                EncodingSwich.Text = "ANSI";
                EncodingSwitchItem.Text = "UTF8";
            }
        }

        #region MainForm

        //オリジナルに変更
        public MainForm()
        {
            // The field initializers select UTF8. A stored false makes one toggle to ANSI.
            InitializeComponent();
                //v1.0.8
                if (!Properties.Settings.Default.UTF8Flag)
                    EncodingChange();
        }

        //ファイル・ドロップによる立ち上げ時に使われる
        public MainForm(string arg)
        {
            InitializeComponent();
            // TextChanged is detached while the file loads, so setting Text does not start
            // getposition or CheckScrollbar before the form exists on screen. It is attached again
            // afterwards whether or not the read succeeded, and the check is then run once by
            // hand.
            this.textBox1.TextChanged -= new System.EventHandler(this.textBox1_TextChanged);
            try
            {
                //UTF8対応
                using (var sr = new StreamReader(arg, Encoding.Default, true)) //BOM付きでも取得する v1.0.4.1
                {
                    // temptext gets the same string, so the file just loaded counts as unchanged
                    // in checkdirty. CurrentEncoding is compared only after ReadToEnd, once the
                    // byte order mark has been examined. A difference from EncodingForWriting
                    // makes one toggle of the two-state switch.
                    textBox1.Text = temptext = sr.ReadToEnd();
                    //読み込み後 先頭に飛ばす
                    textBox1.SelectionStart = 0;
                    //現在の文章 比較して違ければ変更する v1.0.8
                    if (sr.CurrentEncoding != EncodingForWriting)
                        EncodingChange();
                }
                //メソッド内から変数に代入
                editFilePath = arg;
                this.Text = Path.GetFileName(editFilePath);
            } catch (Exception ex) //v1.0.6 変更
            {
                // If opening or reading fails, editFilePath stays empty and the title stays the
                // untitled one set by InitializeComponent.
                MessageBox.Show(this, ex.Message, "クロノメモ帳", MessageBoxButtons.OK, MessageBoxIcon.Hand); //v1.0.5 旧:汎用メッセージボックス関数化
            }
            this.textBox1.TextChanged += new System.EventHandler(textBox1_TextChanged);
            CheckScrollbar(); //非同期にしている為 チェックを一回挟む
        }
        #endregion

        #region ファイルドロップ
        private void textBox1_DragEnter(object sender, DragEventArgs e)
        {
            // Every effect is allowed for any dragged data; DragDrop then acts only on file drops.
            e.Effect = DragDropEffects.All;
        }

        private void textBox1_DragDrop(object sender, DragEventArgs e)
        {
            try
            { //ドロップしたファイルを開く
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    //未保存の変更は新規と同じく保存を確認し、キャンセルなら開かない
                    checkdirty();
                    if (dirtyFlag)
                    {
                        // The New handler either saves, discards or is cancelled. Both saving and
                        // discarding end with a cleared box and an empty temptext, so a second
                        // dirty check tells a cancel apart from the others and stops the drop.
                        新規ToolStripMenuItem_Click(sender, e);
                        checkdirty();
                        if (dirtyFlag)
                            return;
                    }
                    string[] drop_files = (string[])e.Data.GetData(DataFormats.FileDrop);
                    for (int i = 0; i < drop_files.Length; i++)
                    {
                        string file = drop_files[i];
                        using (var sr = new StreamReader(file, Encoding.Default, true)) //BOM付きでも取得する v1.0.4.1
                        {
                            textBox1.Text = temptext = sr.ReadToEnd();
                            textBox1.SelectionStart = 0;
                            //現在の文章 比較して違ければ変更する v1.0.8
                            if (sr.CurrentEncoding != EncodingForWriting)
                                EncodingChange();
                        }
                        // The path and title change only after the read succeeds. If opening or
                        // reading throws, the catch below shows the message and both keep their
                        // earlier values.
                        editFilePath = file; //UTF8対応
                        this.Text = Path.GetFileName(editFilePath);
                        break; //深く考えず一つで良いとする（最初のﾌｧｲﾙのみ）
                    }
                }
            } catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "クロノメモ帳", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region ファイルの読み込み
        private void menuOpen_Click(object sender, EventArgs e)
        {
            // Three cases follow: unsaved edits to an existing file, unsaved edits to a document
            // that has no existing file, and no edits. File.Exists is false for an empty path, so
            // an untitled document always takes the second case.
            checkdirty();
            if (dirtyFlag)
            {
                if (File.Exists(editFilePath))
                {
                    DialogResult result = MessageBox.Show(editFilePath + " へ" + Environment.NewLine + "の変更内容を保存しますか?",
                        "クロノメモ帳", MessageBoxButtons.YesNoCancel); //v1.0.5 旧:汎用メッセージボックス関数化

                    if (result == DialogResult.Yes)
                    {
                        try
                        {
                            File.WriteAllText(editFilePath, textBox1.Text, EncodingForWriting); //UTF8対応
                            temptext = textBox1.Text;
                            this.Text = Path.GetFileName(editFilePath);
                            dirtyFlag = false;
                        } catch (UnauthorizedAccessException ex)
                        {
                            MessageBox.Show(this, ex.Message, "クロノメモ帳", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            // The parameterless Save As clears dirtyFlag only when it writes a
                            // file. The open dialog below therefore appears only after some save
                            // has succeeded.
                            mnuSaveAdd_Click();
                        }
                        if (!dirtyFlag)
                        {
                            //保存できたらファイルを開く
                            openFileDlg.ShowDialog(this);
                        }
                    }
                    else if (result == DialogResult.No)
                    {
                        // Declining to save still leaves the text in place until the user confirms
                        // a file and FileOk replaces it.
                        openFileDlg.ShowDialog(this);
                    }
                } //ファイル名未指定状態で、かつテキスト入力済み
                else if (!String.IsNullOrEmpty(textBox1.Text))
                {
                    DialogResult result = MessageBox.Show("無題 への変更内容を保存しますか?", "クロノメモ帳",
                        MessageBoxButtons.YesNoCancel); //v1.0.5 旧:汎用メッセージボックス関数化

                    if (result == DialogResult.Yes)
                    {
                        // The filter pattern is used as the starting name, because an untitled
                        // document has no name to offer.
                        saveFileDlg.FileName = "*.txt";
                        DialogResult rslt = saveFileDlg.ShowDialog(this);
                        if (rslt == DialogResult.OK)
                        {
                            // The chosen path is adopted before the write, so after a failed write
                            // editFilePath already points at the chosen file.
                            editFilePath = saveFileDlg.FileName;
                            try
                            {
                                File.WriteAllText(editFilePath, textBox1.Text, EncodingForWriting); //UTF8対応
                                temptext = textBox1.Text;
                                this.Text = Path.GetFileName(editFilePath);
                                dirtyFlag = false;
                            } catch (UnauthorizedAccessException ex)
                            {
                                MessageBox.Show(this, ex.Message, "クロノメモ帳", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                mnuSaveAdd_Click();
                            }
                        }
                        if (!dirtyFlag)
                        {
                            //保存できたらファイルを開く
                            openFileDlg.ShowDialog(this);
                        }
                    }
                    else if (result == DialogResult.No)
                    {
                        openFileDlg.ShowDialog(this);
                    }
                }
            }
            else //変更が無い時はそのまま立ち上げる
            {
                // The ShowDialog result is not used here, because the loading happens in
                // openFileDlg_FileOk while the dialog is still open.
                openFileDlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// FileOk runs before ShowDialog returns. The catch shows the error without setting
        /// e.Cancel, so the dialog closes even when the read fails.
        /// </summary>
        private void openFileDlg_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //ロジック再改定 v1.0.8
            try
            {
                using (var sr = new StreamReader(openFileDlg.FileName, Encoding.Default, true)) //BOM付きでも取得する v1.0.4.1
                {
                    textBox1.Text = temptext = sr.ReadToEnd();
                    textBox1.SelectionStart = 0;
                    //現在の文章 比較して違ければ変更する v1.0.8
                    if (sr.CurrentEncoding != EncodingForWriting)
                        EncodingChange();
                }
                editFilePath = openFileDlg.FileName; //UTF8対応
                this.Text = Path.GetFileName(editFilePath);
                openFileDlg.FileName = ""; //OpenFileDialogを開く時に最後に使ったﾌｧｲﾙ名が入った状態になるので空にする
            } catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "クロノメモ帳", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region ファイルの保存
        //ANSIで表せない文字が含まれているか
        private bool CheckNonANSI(string input)
        {
            // Characters the Default encoding cannot represent are replaced while encoding, so
            // decoding gives back a different string and the method returns true. Text that
            // round-trips unchanged, such as plain ASCII, returns false.
            string converted = Encoding.Default.GetString(Encoding.Default.GetBytes(input));
            return converted != input;
        }

        //上書き保存
        private void menuSave_Click(object sender, EventArgs e)
        {
            //ANSI保存でUnicode文字を含む場合は保存形式の切替を確認する
            if (!UTF8Flag)
            {
                // The check runs only in ANSI mode. Answering No keeps ANSI, and the write below
                // goes ahead with whatever the encoder substitutes for the characters it lacks.
                if (CheckNonANSI(textBox1.Text))
                {
                    DialogResult result = MessageBox.Show(editFilePath + Environment.NewLine + "このファイルはUnicode形式の文字を含んでいます｡" + Environment.NewLine + "保存形式を[UTF8]に切り替えますか?",
                        "クロノメモ帳", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (result == DialogResult.Yes)
                    {
                        EncodingChange();
                    }
                }
            }
            try
            {
                // An untitled document has an empty editFilePath, and File.WriteAllText rejects an
                // empty path with ArgumentException, which leads to Save As. dirtyFlag is not
                // touched here; every caller that depends on it runs checkdirty first, and
                // checkdirty recomputes it from temptext.
                File.WriteAllText(editFilePath, textBox1.Text, EncodingForWriting); //UTF8対応
                temptext = textBox1.Text;
                this.Text = Path.GetFileName(editFilePath);
            } catch (ArgumentException)
            {
                //ファイル名未指定なら名前を付けて保存
                mnuSaveAdd_Click();
            } catch (UnauthorizedAccessException ex)
            {
                MessageBox.Show(this, ex.Message, "クロノメモ帳", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                mnuSaveAdd_Click();
            }
        }

        //名前を付けて保存
        private void mnuSaveAdd_Click(object sender, EventArgs e)
        {
            // Path.GetFileName of an empty path is empty, so an untitled document starts the
            // dialog with the filter pattern instead of a name.
            string name = Path.GetFileName(editFilePath);
            saveFileDlg.FileName = name == "" ? "*.txt" : name;
            DialogResult rslt = saveFileDlg.ShowDialog(this);
            if (rslt == DialogResult.OK)
            {
                // The new path is adopted before the encoding question and the write, so answering
                // No and then failing still leaves the new path in place.
                editFilePath = saveFileDlg.FileName;
                //ANSI保存でUnicode文字を含む場合は保存形式の切替を確認する
                if (!UTF8Flag)
                {
                    if (CheckNonANSI(textBox1.Text))
                    {
                        DialogResult result = MessageBox.Show(editFilePath + Environment.NewLine + "このファイルはUnicode形式の文字を含んでいます" + Environment.NewLine + "保存形式を[UTF8]に切り替えますか?",
                            "クロノメモ帳", MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            EncodingChange();
                        }
                    }
                }
                try
                {
                    // Unlike the parameterless overload, this write leaves dirtyFlag alone. The
                    // updated temptext is enough for the next checkdirty.
                    File.WriteAllText(editFilePath, textBox1.Text, EncodingForWriting); //UTF8対応
                    temptext = textBox1.Text;
                    this.Text = Path.GetFileName(editFilePath);
                } catch (UnauthorizedAccessException ex)
                {
                    MessageBox.Show(this, ex.Message, "クロノメモ帳", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // The fallback Save As repeats itself on each access error, so the user is
                    // asked again until a write succeeds or the dialog is cancelled.
                    mnuSaveAdd_Click();
                }
            }
        }

        //保存に失敗した場合の名前を付けて保存
        private void mnuSaveAdd_Click()
        {
            // This overload backs up the failed saves above. It skips the ANSI check, writes with
            // the current encoding, and clears dirtyFlag so that the close, open and New paths can
            // test that flag right after calling it. It calls itself again on an access error.
            string name = Path.GetFileName(editFilePath);
            saveFileDlg.FileName = name == "" ? "*.txt" : name;
            DialogResult rslt = saveFileDlg.ShowDialog(this);
            if (rslt == DialogResult.OK)
            {
                editFilePath = saveFileDlg.FileName;
                try
                {
                    File.WriteAllText(editFilePath, textBox1.Text, EncodingForWriting); //UTF8対応
                    temptext = textBox1.Text;
                    this.Text = Path.GetFileName(editFilePath);
                    dirtyFlag = false;
                } catch (UnauthorizedAccessException ex)
                {
                    MessageBox.Show(this, ex.Message, "クロノメモ帳", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    mnuSaveAdd_Click();
                }
            }
        }

        private void checkdirty()
        {
            // An ordinal string comparison with the last loaded or saved text. Typing a character
            // and deleting it again leaves the text equal to temptext, so it counts as unchanged.
            if (temptext != textBox1.Text)
            {
                dirtyFlag = true;
            } else
            {
                dirtyFlag = false;
            }
        }

        /// <summary>
        /// Setting e.Cancel keeps the window open. Answering No leaves it false, so the form closes
        /// and the edits are lost.
        /// </summary>
        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //ロジック再改定 v1.0.8
            checkdirty();
            if (dirtyFlag)
            {
                if (File.Exists(editFilePath))
                {
                    DialogResult result = MessageBox.Show(editFilePath + " へ" + Environment.NewLine + "の変更内容を保存しますか?",
                        "クロノメモ帳", MessageBoxButtons.YesNoCancel); //v1.0.5 旧:汎用メッセージボックス関数化

                    if (result == DialogResult.Yes)
                    {
                        try
                        {
                            File.WriteAllText(editFilePath, textBox1.Text, EncodingForWriting); //UTF8対応
                            temptext = textBox1.Text;
                            this.Text = Path.GetFileName(editFilePath);
                            dirtyFlag = false;
                        } catch (UnauthorizedAccessException ex)
                        {
                            MessageBox.Show(this, ex.Message, "クロノメモ帳", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            // 上書き保存で例外なら名前を付けて保存
                            mnuSaveAdd_Click();
                        }
                        // The fallback Save As clears dirtyFlag when it writes the file, so only a
                        // save that failed or was cancelled keeps the form open.
                        if (dirtyFlag)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        // Cancel in the prompt aborts the close without saving.
                        e.Cancel = true;
                    }
                } //ファイル名未指定状態で、かつテキスト入力済み
                else if (!String.IsNullOrEmpty(textBox1.Text))
                {
                    // An untitled document with empty text never reaches this prompt and closes
                    // without one. Here a cancelled save dialog leaves dirtyFlag set, and the
                    // close is aborted below.
                    DialogResult result = MessageBox.Show("無題 への変更内容を保存しますか?", "クロノメモ帳",
                        MessageBoxButtons.YesNoCancel); //v1.0.5 旧:汎用メッセージボックス関数化

                    if (result == DialogResult.Yes)
                    {
                        saveFileDlg.FileName = "*.txt";
                        DialogResult rslt = saveFileDlg.ShowDialog(this);
                        if (rslt == DialogResult.OK)
                        {
                            editFilePath = saveFileDlg.FileName;
                            try
                            {
                                File.WriteAllText(editFilePath, textBox1.Text, EncodingForWriting); //UTF8対応
                                temptext = textBox1.Text;
                                this.Text = Path.GetFileName(editFilePath);
                                dirtyFlag = false;
                            } catch (UnauthorizedAccessException ex)
                            {
                                //上書き保存で例外が発生した場合は 名前を付けて保存
                                MessageBox.Show(this, ex.Message, "クロノメモ帳", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                mnuSaveAdd_Click();
                            }
                        }
                        if (dirtyFlag)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion

        #region 新規
        /// <summary>
        /// Every successful path ends with the same four steps. Emptying the text and temptext
        /// together makes the next checkdirty report no changes.
        /// </summary>
        private void 新規ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //変更ないならそのまま新規
            //変更があり保存確認、未保存ならnothingのまま なら改めて新規
            //保存成功なら新規
            //無題/保存確認せずに新規
            checkdirty();
            if (dirtyFlag)
            {
                if (File.Exists(editFilePath))
                {
                    DialogResult result = MessageBox.Show(editFilePath + " へ" + Environment.NewLine + "の変更内容を保存しますか?",
                        "クロノメモ帳", MessageBoxButtons.YesNoCancel);

                    if (result == DialogResult.Yes)
                    {
                        try
                        {
                            File.WriteAllText(editFilePath, textBox1.Text, EncodingForWriting); //UTF8対応
                            temptext = textBox1.Text;
                            this.Text = Path.GetFileName(editFilePath);
                            dirtyFlag = false;
                        } catch (UnauthorizedAccessException ex)
                        {
                            MessageBox.Show(this, ex.Message, "クロノメモ帳", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            mnuSaveAdd_Click();
                        }
                        if (!dirtyFlag)
                        {
                            //新規ファイル作成
                            editFilePath = "";
                            this.Text = "無題 - クロノメモ帳";
                            // Clear raises TextChanged, so the scroll bar check, and the status
                            // bar update when it is shown, run for the empty text.
                            textBox1.Clear();
                            temptext = "";
                        }
                    }
                    else if (result == DialogResult.No)
                    {
                        //新規ファイル作成
                        editFilePath = "";
                        this.Text = "無題 - クロノメモ帳";
                        textBox1.Clear();
                        temptext = "";
                    }
                } //無題 への変更内容がないなら保存確認は不要
                else if (!String.IsNullOrEmpty(textBox1.Text))
                {
                    DialogResult result = MessageBox.Show("無題 への変更内容を保存しますか?", "クロノメモ帳",
                        MessageBoxButtons.YesNoCancel);

                    if (result == DialogResult.Yes)
                    {
                        saveFileDlg.FileName = "*.txt";
                        DialogResult rslt = saveFileDlg.ShowDialog(this);
                        if (rslt == DialogResult.OK)
                        {
                            editFilePath = saveFileDlg.FileName;
                            try
                            {
                                File.WriteAllText(editFilePath, textBox1.Text, EncodingForWriting); //UTF8対応
                                temptext = textBox1.Text;
                                this.Text = Path.GetFileName(editFilePath);
                                dirtyFlag = false;
                            } catch (UnauthorizedAccessException ex)
                            {
                                MessageBox.Show(this, ex.Message, "クロノメモ帳", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                //上書き保存で例外が発生した場合は 名前を付けて保存
                                mnuSaveAdd_Click();
                            }
                        }
                        if (!dirtyFlag)
                        {
                            //新規ファイル作成
                            editFilePath = "";
                            this.Text = "無題 - クロノメモ帳";
                            textBox1.Clear();
                            temptext = "";
                        }
                    }
                    else if (result == DialogResult.No)
                    {
                        //新規ファイル作成
                        editFilePath = "";
                        this.Text = "無題 - クロノメモ帳";
                        textBox1.Clear();
                        temptext = "";
                    }
                }
            } else //変更がない時は、そのまま新規ファイル作成
            {
                editFilePath = "";
                this.Text = "無題 - クロノメモ帳";
                textBox1.Clear();
                temptext = "";
            }
        }
        #endregion

        #region すべて選択
        private void selectall_Click(object sender, EventArgs e)
        {
            // The menu item for this handler is hidden in the designer.
            textBox1.SelectAll();
        }
        #endregion

        #region ｽﾃｰﾀｽﾊﾞｰの表示
        //一行目なら アルゴリズムが漏れていたので v1.0.5
        public async void getposition()
        {
            // The pool task only posts the work back with BeginInvoke, so the text box is read on
            // the UI thread after the current message. Callers do not wait for the label to
            // change.
            await Task.Run(() =>
            {
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    // Line and column are zero-based. With the caret at index 12 on a line
                    // starting at index 10, column is 2 and the label shows "3 列".
                    // Mono's GetLineFromCharIndex counts from 1, so the line is the number of
                    // line breaks before the caret.
                    line = textBox1.Text.Substring(0, textBox1.SelectionStart).Count(c => c == '\n');
                    // Counting '\n' gives logical lines, while GetFirstCharIndexFromLine counts
                    // displayed lines. The two agree because turning on word wrap disables the
                    // status bar.
                    column = (textBox1.SelectionStart - textBox1.GetFirstCharIndexFromLine(line));
                    // The trailing spaces pad the label, matching the designer's initial text.
                    position.Text = "  " + (line + 1).ToString() + " 行、" + (column + 1).ToString() + " 列               ";
                }
                );
            });
        }

        //バージョン情報 v.1.0.10 表記変更
        private void menuversion_Click(object sender, EventArgs e)
        {
            // Shows the assembly's product version in a plain message box.
            MessageBox.Show(Application.ProductVersion + Environment.NewLine + "By Welrano");
        }
        //ステータスバー状態のみで参照しているカーソル位置情報を非同期に変更
        private void textBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // This handler and textBox1_KeyUp are attached only while the status bar is shown;
            // menustatus_CheckedChanged and menustatus_EnabledChanged attach and detach them.
            getposition();
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            getposition();
        }
        #endregion

        #region 起動時
            /// <summary>
            /// This runs only after FormClosing let the close go ahead. The font and margins are
            /// stored at the moment they change, so only these three values are written here before
            /// the single Save.
            /// </summary>
            private void Form1_FormClosed(object sender, FormClosedEventArgs e)
            {
                //ステータスバー v1.0.2
                Properties.Settings.Default.statusbarstate = menustatus.Checked;
                //行の折り返し v1.0.3
                Properties.Settings.Default.wordwrap = menuWordwrap.Checked;
                //エンコード設定 v1.0.8
                Properties.Settings.Default.UTF8Flag = UTF8Flag;
                //設定終了直前 保存する v1.0.2
                Properties.Settings.Default.Save();
            }
            /// <summary>
            /// Setting Checked raises CheckedChanged only when the value actually changes. Word
            /// wrap is applied first, so if it is on, the status bar item is already disabled when
            /// its Checked value arrives, and the bar stays hidden.
            /// </summary>
            private void Form1_Load(object sender, EventArgs e)
            {
                //行の折り返し v1.0.3
                menuWordwrap.Checked = Properties.Settings.Default.wordwrap;
                //ステータスバー v1.0.2
                menustatus.Checked = Properties.Settings.Default.statusbarstate;
                //フォント設定 v1.0.4
                textBox1.Font = Properties.Settings.Default.font;
                //印刷ﾏｰｼﾞﾝ設定 v1.0.5
                printDocument1.DefaultPageSettings.Margins =
                    pageSetupDialog1.PageSettings.Margins = Properties.Settings.Default.margins; //v1.0.10 一行で変更
        }
        #endregion

        #region 文字化け復元
        //一番ありそうな文字化け（携帯等で作られたUTF8を誤ってANSI開いている時に発生する）
        private void mojibake_Click(object sender, EventArgs e)
        {
            if (File.Exists(editFilePath))
            {
                // The file is read again from disk as UTF8 first and then with each candidate
                // code page in turn, replacing any unsaved edits. temptext is not updated, so a
                // re-read text that differs from the last save counts as changed. Nothing happens
                // for an untitled document.
                textBox1.Text = File.ReadAllText(editFilePath, Encoding.UTF8);
                textBox1.SelectionStart = 0;
                if (MessageBox.Show("文字化けは解消されましたか?", "クロノメモ帳", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    return;
                // Candidate code pages 936, 949 and 950 are tried in that order, and each No moves
                // to the next. After a Yes the text stays in the chosen decoding; after the last
                // No it stays in code page 950 and a final message is shown.
                textBox1.Text = File.ReadAllText(editFilePath, Encoding.GetEncoding(936));
                textBox1.SelectionStart = 0;
                DialogResult answer = MessageBox.Show("文字化けは解消されましたか?", "クロノメモ帳", MessageBoxButtons.YesNo);
                if (answer == DialogResult.No)
                {
                    textBox1.Text = File.ReadAllText(editFilePath, Encoding.GetEncoding(949));
                    textBox1.SelectionStart = 0;
                    DialogResult answer2 = MessageBox.Show("文字化けは解消されましたか?", "クロノメモ帳", MessageBoxButtons.YesNo);
                    if (answer2 == DialogResult.No)
                    {
                        textBox1.Text = File.ReadAllText(editFilePath, Encoding.GetEncoding(950));
                        textBox1.SelectionStart = 0;
                        DialogResult answer3 = MessageBox.Show("文字化けは解消されましたか?", "クロノメモ帳", MessageBoxButtons.YesNo);
                        if (answer3 == DialogResult.No)
                        {
                            MessageBox.Show("マイクロソフトWORDを使ってください、クロノメモ帳では力になれないエンコードです");
                        }
                    }
                }
            }
        }
        #endregion

        #region 日付取得
        /// <summary>
        /// Paste replaces the current selection, or inserts at the caret, with the current date and
        /// time formatted for the current culture.
        /// </summary>
        private void GetTime_Click(object sender, EventArgs e)
        {
            //Paste v1.0.4 前処理で文字列に変換して該当行にペーストする
            textBox1.Paste(DateTime.Now.ToString());
        }
        #endregion

        #region フォント設定
        //フォントダイアログ 更新
        private void menuFont_Click(object sender, EventArgs e)
        {
            // The dialog opens at the same offset from the text box as the find and replace
            // windows. Cancelling leaves the font and the settings unchanged.
            var fd = new FontDialog();
            //親フォームの位置
            fd.Location = this.PointToScreen(
            //すべての検索画面の座標を統一する
            new Point(textBox1.Location.X + 20, textBox1.Location.Y + 98));
            //v1.0.4
            fd.CurrentFont = textBox1.Font;
            //ﾌｫﾝﾄﾀﾞｲｱﾛｸﾞ表示
            if (fd.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            //ﾌｫﾝﾄ取得 v1.0.4
            textBox1.Font = Properties.Settings.Default.font = fd.CurrentFont;

            //v1.0.4.2
            CheckScrollbar();
            //太字と斜体の保存
            Properties.Settings.Default.boldFlag = fd.Bold.Checked;
            // The font is already stored above; the scroll bars are checked again because a new
            // size changes the measured text. The bold and italic flags are stored beside the
            // font, and Save writes all of these together.
            Properties.Settings.Default.ItalicFlag = fd.Italic.Checked;
            //変更保存
            Properties.Settings.Default.Save();
        }
        #endregion

        #region 行へ移動
        //行が割り出せる場合この処理が可能だと考えたv1.0.3.1
        private void menuJump_Click(object sender, EventArgs e)
        {
            //早期リターン v1.0.4.2
            int index = textBox1.Lines.Count();
            if (index < 0)
                return;
            //スコープ確保
            var dr = System.Windows.Forms.DialogResult.None;
            var jump = new JumpForm();
            jump.currentline = textBox1.Text.Substring(0, textBox1.SelectionStart).Count(c => c == '\n') + 1; //カレントを基準に
            jump.totalline = index;
            jump.n = jump.currentline;

            //フォームの引数設定 v1.0.4 座標情報を渡す
            jump.Location = PointToScreen(textBox1.Location);

            //起動
            dr = jump.ShowDialog();

            if (dr == DialogResult.OK)
            {
                //行の制限はJumpForm側で設定する
                textBox1.SelectionStart = textBox1.GetFirstCharIndexFromLine(jumpline - 1);
                textBox1.ScrollToCaret();
            }
        }
        #endregion

        #region 検索
        //オリジナルに変更
        //検索文字列送る為　フォーム間でインスタンス生成、ダイアログ解放、前面表示、config反映の指定が必要だと考えた
        private void menuFind_Click(object sender, EventArgs e)
        {
            //起動していない場合のみ実行
            // Mono keeps a closed MessageBox among the main form's OwnedForms, so only a visible
            // owned form counts as open.
            if (!OwnedForms.Any(f => f.Visible))
            {
                // Form1 gives the search window a way back to this form, so it can set the search
                // fields and call Searchstring. Making it an owned form keeps it above the main
                // window.
                var searchform = new SearchForm();
                searchform.Form1 = this;
                //searchformが起動したらAddOwnedFormを使って紐づける
                AddOwnedForm(searchform);
                //親フォームの位置
                searchform.Location = this.PointToScreen(
                    //すべての検索画面の座標を統一する
                    new Point(textBox1.Location.X + 20, textBox1.Location.Y + 98));
                searchform.Show();
            } else
            {
                // Whichever owned window is already visible, search or replace, is brought to the
                // front instead of opening another one.
                OwnedForms.First(f => f.Visible).Activate();
            }
        }
        #endregion

        #region 置換
        //オリジナルに変更
        //検索文字列送る為　フォーム間でインスタンス生成、ダイアログ解放、前面表示、config反映の指定が必要だと考えた
        private void menuReplace_Click(object sender, EventArgs e)
        {
            //起動していない場合のみ実行
            // Mono keeps a closed MessageBox among the main form's OwnedForms, so only a visible
            // owned form counts as open.
            if (!OwnedForms.Any(f => f.Visible))
            {
                // Only one of the search and replace windows can be open at a time, because both
                // handlers check for any visible owned form.
                var replaceform = new ReplaceForm();
                replaceform.Form1 = this;
                //replaceformが起動したらAddOwnedFormを使って紐づける
                AddOwnedForm(replaceform);
                //親フォームの位置
                replaceform.Location = this.PointToScreen(
                    //すべての検索画面の座標を統一する
                    new Point(textBox1.Location.X + 20, textBox1.Location.Y + 98));
                replaceform.Show();
            } else
            {
                OwnedForms.First(f => f.Visible).Activate();
            }
        }
        //検索処理
        public void Searchstring()
        {
            // A forward search starts at the end of the current selection, so repeated calls step
            // past each match. With "abcabc", keyword "abc" and the first "abc" selected, the
            // search starts at 3 and finds 3. When DaimonjiFlag is set, the overloads without a
            // StringComparison compare using the current culture.
            int index = -1;
            try
            {
                //検索値
                if (!Lastindex) //先頭から
                {
                    if (!DaimonjiFlag)
                        index = textBox1.Text.IndexOf(keyword, (textBox1.SelectionStart + textBox1.SelectionLength), StringComparison.OrdinalIgnoreCase);
                    else
                    {
                        if (DaimonjiFlag)
                            index = textBox1.Text.IndexOf(keyword, (textBox1.SelectionStart + textBox1.SelectionLength));
                    }
                } else //末尾から
                {
                    if (Lastindex)
                    {
                        int temp;
                        // The backward search starts just before the current selection. At the
                        // start of the text temp is -1, LastIndexOf throws, and the result is
                        // reported as not found.
                        temp = (textBox1.SelectionStart - 1);
                        if (!DaimonjiFlag)
                            index = textBox1.Text.LastIndexOf(keyword, temp, StringComparison.OrdinalIgnoreCase);
                        else
                        {
                            if (DaimonjiFlag)
                                index = textBox1.Text.LastIndexOf(keyword, temp);
                        }
                    }
                }
            } catch (Exception)
            {
                //無視する
            }

            // A backward search from a selection at 3 in the same text uses temp 2 and finds the
            // match at 0, because the whole match must end at or before temp.
            if (index != -1)
            {
                //その位置から指定された文字列を選択状態にする
                textBox1.SelectionStart = index;
                // The match is selected, so the next forward search starts after it and the next
                // backward search starts before it.
                textBox1.SelectionLength = keyword.Length; //選択長は別変数ではなく既存の物を使う

                //カーソル位置までスクロールさせる
                textBox1.ScrollToCaret();
            } else //指定した文字列が見つからなかった場合
            {
                // The same message appears when the search threw and index kept its initial value
                // of -1.
                MessageBox.Show("\"" + keyword + "\" が見つかりません｡");
            }
        }
        #endregion

        #region 印刷
        private void menuPrint_Click(object sender, EventArgs e)
        {
                // The text is copied only after the print dialog is confirmed. Print then raises
                // PrintPage once for each page, and each page uses up part of that copy.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    //印刷する文字列
                    //v1.0.6 textBox1.SelectedText から変更
                    stringtoprint = textBox1.Text;
                    //印刷の開始
                    printDocument1.Print();
                }
        }
        #endregion

        #region 元に戻す
        private void menuUndo_Click(object sender, EventArgs e)
        {
            // Passes straight through to the text box's own undo.
            textBox1.Undo();
        }
        #endregion

        #region ページ設定
        private void PageSetup_Click(object sender, EventArgs e)
        {
            // The margins are copied into the settings before they are saved, so Form1_Load can
            // give them to both the document and the dialog on the next start.
            if (pageSetupDialog1.ShowDialog() == DialogResult.OK)
            {
                //印刷ﾏｰｼﾞﾝ設定保存 v1.0.5
                Properties.Settings.Default.margins = this.pageSetupDialog1.PageSettings.Margins;
                //変更されたページ設定を印刷ドキュメントに登録
                printDocument1.DefaultPageSettings = this.pageSetupDialog1.PageSettings;
                //変更されたプリンター設定を印刷ドキュメントに登録
                printDocument1.PrinterSettings = pageSetupDialog1.PrinterSettings;
            //印刷ﾏｰｼﾞﾝ設定保存 v1.0.5
            Properties.Settings.Default.Save();
            }
        }
        #endregion

        #region 次を検索
        //オリジナルに変更
        private void menuFindNext_Click(object sender, EventArgs e)
        {
            // An empty keyword opens the search window instead of searching, so F3 before any
            // search acts like Ctrl+F.
            if (String.IsNullOrEmpty(keyword))
            {
                //検索文字列が空なら[検索]を開く用に
                menuFind.PerformClick();
            } else
            {
                //検索処理へ
                Searchstring();
            }
        }
        #endregion

        #region 右端で折り返す
        //オリジナルに変更
        private void menuWordwrap_CheckedChanged(object sender, EventArgs e)
        {
            //折り返し中はｽﾃｰﾀｽﾊﾞｰと行へ移動を無効にする
            menustatus.Enabled = menuJump.Enabled = !menuWordwrap.Checked;
            //折り返すのチェック状況を反映させる
            textBox1.WordWrap = menuWordwrap.Checked;
        }
        #endregion

        #region ｽﾃｰﾀｽﾊﾞｰ
        /// <summary>
        /// Handlers are added and removed in matching pairs here and in menustatus_EnabledChanged.
        /// Removing a handler that is not attached has no effect.
        /// </summary>
        private void menustatus_CheckedChanged(object sender, EventArgs e)
        {
            //チェックされてるならマウスイベント追加、解除可能か
            if (menustatus.Checked == true && menustatus.Enabled)
            {
                // The position is computed before the bar is shown, so the label is current when
                // it appears.
                getposition();
                statusStrip1.Visible = true;
                textBox1.MouseClick += new MouseEventHandler(textBox1_MouseClick);
                textBox1.KeyUp += new KeyEventHandler(textBox1_KeyUp);
            } else //チェックされてないならマウスイベント削除
            {
                statusStrip1.Visible = false;
                textBox1.MouseClick -= new MouseEventHandler(textBox1_MouseClick);
                textBox1.KeyUp -= new KeyEventHandler(textBox1_KeyUp);
            }
        }

        //解除可能かどうかでチェックするように
        private void menustatus_EnabledChanged(object sender, EventArgs e)
        {
            //無効でチェックされてるならマウスイベント削除
            if (menustatus.Enabled == false && menustatus.Checked == true)
            {
                // Word wrap has just disabled the item. The bar is hidden but the item stays
                // checked, so turning wrap off shows the bar again through the branch below.
                statusStrip1.Visible = false;
                textBox1.MouseClick -= new MouseEventHandler(textBox1_MouseClick);
                textBox1.KeyUp -= new KeyEventHandler(textBox1_KeyUp);
            } else if (menustatus.Enabled == true && menustatus.Checked == true) //有効でチェックされてるならマウスイベント追加
            {
                // The item has been enabled again while still checked, so the bar comes back
                // exactly as menustatus_CheckedChanged would show it.
                getposition();
                statusStrip1.Visible = true;
                textBox1.MouseClick += new MouseEventHandler(textBox1_MouseClick);
                textBox1.KeyUp += new KeyEventHandler(textBox1_KeyUp);
            }
        }

        /// <summary>
        /// The label is updated only while the bar is visible; the scroll bar check runs on every
        /// text change.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            //ｽﾃｰﾀｽﾊﾞｰが表示されている場合 v1.0.1
            if (statusStrip1.Visible == true)
            {
                getposition();
            }
            CheckScrollbar();
        }

        //フォームサイズ変更のみはｽﾃｰﾀｽﾊﾞｰ上のlabelで 位置確認しない v1.0.1
        //オリジナルに変更
        private void MainForm_Resize(object sender, EventArgs e)
        {
            //スクロールバー状態をチェックする
            CheckScrollbar();
        }
        #endregion

        #region 印刷
        /// <summary>
        /// Each call prints one page from stringtoprint in the text box's font, but in black
        /// whatever the screen colors are. MeasureString reports how many characters fit in the
        /// margin bounds. The whole remainder is drawn clipped to those bounds, and then exactly
        /// that many characters are removed. With 5000 characters of which 1800 fit, page one
        /// prints them, 3200 remain and another page follows.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            //印刷領域の矩形サイズを指定し、印刷する文字列を印刷ドキュメントに設定
            int charactersOnPage = 0;
            // linesPerPage is required by the MeasureString overload; only charactersOnPage is
            // used.
            int linesPerPage = 0;
            //印刷する文字列のフォントスタイルを指定
            var printFont = textBox1.Font;
            //印刷文字列のサイズを取得
            e.Graphics.MeasureString(stringtoprint, printFont, e.MarginBounds.Size,
                StringFormat.GenericTypographic, out charactersOnPage, out linesPerPage);
            e.Graphics.DrawString(stringtoprint, printFont, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
            //印刷テキストから印刷した文字列を取り除く
            stringtoprint = stringtoprint.Substring(charactersOnPage);
            //印刷文字列があるかどうか
            e.HasMorePages = stringtoprint.Length > 0;
        }
        #endregion
    }
}
