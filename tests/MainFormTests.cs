using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace KuroNotepad.Tests
{
    // メインフォームをメニュー項目から操作するテスト。LANG=C (ANSI = US-ASCII) で実行する。
    [TestFixture]
    public class MainFormTests
    {
        private MainForm form;
        private string dir;
        //モーダルなダイアログへの応答 (順番に処理する)
        private readonly Queue<KeyValuePair<string, Action<Form>>> answers = new Queue<KeyValuePair<string, Action<Form>>>();
        private System.Windows.Forms.Timer timer;
        private readonly List<string> messages = new List<string>();

        private static ApplicationSettingsBase Settings
        {
            get { return (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("KuroNotepad.Properties.Settings").GetProperty("Default").GetValue(null, null); }
        }

        [SetUp]
        public void SetUp()
        {
            Settings.Reset();
            MainForm.keyword = MainForm.replacestring = null;
            dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            answers.Clear();
            messages.Clear();
            timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                //予定外のメッセージは記録して閉じる
                if (answers.Count == 0 && Application.OpenForms.Cast<Form>().Any(x => x.Visible && x.GetType().Name == "MessageBoxForm"))
                    AnswerMessage(DialogResult.Cancel);
                if (answers.Count == 0) return;
                var next = answers.Peek();
                var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.GetType().Name == next.Key);
                if (f == null) return;
                answers.Dequeue();
                next.Value(f);
            };
            timer.Start();
        }

        [TearDown]
        public void TearDown()
        {
            timer.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
            Directory.Delete(dir, true);
        }

        private MainForm Start(MainForm f)
        {
            form = f;
            form.Show();
            Pump();
            return form;
        }

        private static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        //メニューとステータスバーの項目を名前で探す
        private ToolStripItem Item(string name)
        {
            var items = ((ToolStrip)form.Controls["menuStrip1"]).Items.Cast<ToolStripItem>().Concat(((ToolStrip)form.Controls["statusStrip1"]).Items.Cast<ToolStripItem>());
            while (!items.Any(i => i.Name == name))
                items = items.OfType<ToolStripDropDownItem>().SelectMany(i => i.DropDownItems.Cast<ToolStripItem>()).ToArray();
            return items.First(i => i.Name == name);
        }

        private void Click(string name)
        {
            Item(name).PerformClick();
            Pump();
        }

        private static T Find<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        //MessageBox に応答し、その本文を記録する
        private void AnswerMessage(DialogResult result)
        {
            answers.Enqueue(new KeyValuePair<string, Action<Form>>("MessageBoxForm", f =>
            {
                messages.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f));
                f.DialogResult = result;
            }));
        }

        //ファイルダイアログにパスを入力して確定する
        private void AnswerFile(string path)
        {
            answers.Enqueue(new KeyValuePair<string, Action<Form>>("DialogForm", f =>
            {
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)f.AcceptButton).PerformClick();
            }));
        }

        private void Answer(string formType, Action<Form> act)
        {
            answers.Enqueue(new KeyValuePair<string, Action<Form>>(formType, act));
        }

        private string WriteFile(string name, string text, Encoding encoding)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text, encoding);
            return path;
        }

        private static readonly byte[] Bom = { 0xEF, 0xBB, 0xBF };

        [Test]
        public void StartEmptyAppliesSavedSettings()
        {
            Settings["wordwrap"] = true;
            Settings["UTF8Flag"] = false;
            Settings["font"] = new Font(FontFamily.GenericMonospace, 12f);
            Start(new MainForm());
            Assert.AreEqual("無題 - クロノメモ帳", form.Text);
            Assert.IsTrue(form.textBox1.WordWrap);
            Assert.AreEqual("ANSI", Item("EncodingSwich").Text);
            Assert.AreEqual(12f, form.textBox1.Font.SizeInPoints);
        }

        [Test]
        public void StartWithFileReadsTextTitleAndEncodingFromBom()
        {
            Start(new MainForm(WriteFile("bom.txt", "日本語\r\nabc", Encoding.UTF8)));
            Assert.AreEqual("日本語\r\nabc", form.textBox1.Text);
            Assert.AreEqual("bom.txt", form.Text);
            Assert.AreEqual("UTF8", Item("EncodingSwich").Text);
            form.Dispose();
            //BOM なしは ANSI
            Start(new MainForm(WriteFile("plain.txt", "abc", new UTF8Encoding(false))));
            Assert.AreEqual("ANSI", Item("EncodingSwich").Text);
        }

        [Test]
        public void StartWithMissingFileShowsError()
        {
            AnswerMessage(DialogResult.OK);
            Start(new MainForm(Path.Combine(dir, "none.txt")));
            Assert.AreEqual(1, messages.Count);
            Assert.AreEqual("", form.textBox1.Text);
            //読めなかったファイルは保存先にならない
            form.textBox1.Text = "abc";
            Answer("DialogForm", f => ((Button)f.CancelButton).PerformClick());
            Click("menuSave");
            Assert.IsFalse(File.Exists(Path.Combine(dir, "none.txt")));
        }

        [Test]
        public void SaveWritesTheCurrentEncoding()
        {
            string path = WriteFile("a.txt", "x", Encoding.UTF8);
            Start(new MainForm(path));
            form.textBox1.Text = "日本";
            Click("menuSave");
            CollectionAssert.AreEqual(Bom.Concat(Encoding.UTF8.GetBytes("日本")).ToArray(), File.ReadAllBytes(path));
            Click("EncodingSwitchItem");
            form.textBox1.Text = "abc";
            Click("menuSave");
            CollectionAssert.AreEqual(Encoding.ASCII.GetBytes("abc"), File.ReadAllBytes(path));
        }

        [Test]
        public void SaveInAnsiWithUnicodeAsksToSwitchToUtf8()
        {
            string path = WriteFile("a.txt", "abc", Encoding.ASCII);
            Start(new MainForm(path));
            form.textBox1.Text = "日本";
            AnswerMessage(DialogResult.Yes);
            Click("menuSave");
            Assert.AreEqual(1, messages.Count);
            Assert.AreEqual("UTF8", Item("EncodingSwich").Text);
            CollectionAssert.AreEqual(Bom.Concat(Encoding.UTF8.GetBytes("日本")).ToArray(), File.ReadAllBytes(path));
        }

        [Test]
        public void SaveUntitledGoesToSaveAs()
        {
            Start(new MainForm());
            form.textBox1.Text = "abc";
            string path = Path.Combine(dir, "new.txt");
            AnswerFile(path);
            Click("menuSave");
            Assert.AreEqual("abc", File.ReadAllText(path));
            Assert.AreEqual("new.txt", form.Text);
        }

        [Test]
        public void SaveAsWritesTheChosenFile()
        {
            Start(new MainForm(WriteFile("a.txt", "abc", Encoding.UTF8)));
            string path = Path.Combine(dir, "b.txt");
            AnswerFile(path);
            Click("mnuSaveAdd");
            Assert.AreEqual("abc", File.ReadAllText(path));
            Assert.AreEqual("b.txt", form.Text);
        }

        [Test]
        public void NewAsksForChangedTextThenClears()
        {
            Start(new MainForm(WriteFile("a.txt", "abc", Encoding.UTF8)));
            form.textBox1.Text = "changed";
            AnswerMessage(DialogResult.Cancel);
            Click("新規ToolStripMenuItem");
            Assert.AreEqual("changed", form.textBox1.Text);
            AnswerMessage(DialogResult.No);
            Click("新規ToolStripMenuItem");
            Assert.AreEqual(2, messages.Count);
            Assert.AreEqual("", form.textBox1.Text);
            Assert.AreEqual("無題 - クロノメモ帳", form.Text);
        }

        [Test]
        public void OpenReadsTheChosenFile()
        {
            Start(new MainForm());
            AnswerFile(WriteFile("plain.txt", "abc", Encoding.ASCII));
            Click("menuOpen");
            Assert.AreEqual("abc", form.textBox1.Text);
            Assert.AreEqual("plain.txt", form.Text);
            Assert.AreEqual("ANSI", Item("EncodingSwich").Text);
        }

        [Test]
        public void OpenAsksToSaveChangedTextFirst()
        {
            string path = WriteFile("a.txt", "abc", Encoding.UTF8);
            Start(new MainForm(path));
            form.textBox1.Text = "changed";
            AnswerMessage(DialogResult.Yes);
            AnswerFile(WriteFile("b.txt", "bbb", Encoding.UTF8));
            Click("menuOpen");
            Assert.AreEqual("changed", File.ReadAllText(path));
            Assert.AreEqual("bbb", form.textBox1.Text);
        }

        [Test]
        public void PageSetupKeepsMargins()
        {
            Start(new MainForm());
            Answer("DialogForm", f =>
            {
                Find<TextBox>(f, "textbox_left").Text = "10";
                ((Button)f.AcceptButton).PerformClick();
            });
            Click("PageSetup");
            Settings.Reload();
            Assert.AreEqual(39, ((System.Drawing.Printing.Margins)Settings["margins"]).Left);
        }

        [Test]
        public void PrintSendsEveryPageToThePrinter()
        {
            string home = File.ReadAllLines("/etc/passwd").First(l => l.StartsWith(Environment.UserName + ":")).Split(':')[5];
            DateTime start = DateTime.Now;
            Start(new MainForm());
            form.textBox1.Text = string.Join("\r\n", Enumerable.Range(1, 100).Select(i => "行 " + i));
            Answer("DialogForm", f => ((Button)f.AcceptButton).PerformClick());
            Click("menuPrint");
            FileInfo pdf = null;
            for (int i = 0; i < 600 && pdf == null; i++)
            {
                Thread.Sleep(100);
                pdf = new DirectoryInfo(Path.Combine(home, "PDF")).GetFiles("*.pdf").FirstOrDefault(p => p.LastWriteTime >= start.AddSeconds(-1));
            }
            Assert.IsNotNull(pdf, "no PDF from cups-pdf");
            Thread.Sleep(500);
            //20pt で 100 行は 1 ページに収まらない
            StringAssert.IsMatch("/Count [2-9]", Encoding.ASCII.GetString(File.ReadAllBytes(pdf.FullName)));
        }

        [Test]
        public void UndoRevertsTheLastEdit()
        {
            Start(new MainForm());
            form.textBox1.Text = "abc";
            form.textBox1.SelectionStart = 3;
            form.textBox1.Paste("def");
            Click("menuUndo");
            Assert.AreEqual("abc", form.textBox1.Text);
        }

        private SearchForm OpenSearch(string word)
        {
            Click("menuFind");
            var search = (SearchForm)form.OwnedForms[0];
            Find<TextBox>(search, "textBox1").Text = word;
            return search;
        }

        [Test]
        public void FindSelectsMatchesDownwardWithAndWithoutCase()
        {
            Start(new MainForm());
            form.textBox1.Text = "foo Foo foo";
            var search = OpenSearch("FOO");
            var next = Find<Button>(search, "button1");
            next.PerformClick();
            Assert.AreEqual(0, form.textBox1.SelectionStart);
            next.PerformClick();
            Assert.AreEqual(4, form.textBox1.SelectionStart);
            Find<TextBox>(search, "textBox1").Text = "foo";
            Find<CheckBox>(search, "checkBox1").Checked = true;
            next.PerformClick();
            Assert.AreEqual(8, form.textBox1.SelectionStart);
            Assert.AreEqual(3, form.textBox1.SelectionLength);
            AnswerMessage(DialogResult.OK);
            next.PerformClick();
            Pump();
            CollectionAssert.AreEqual(new[] { "\"foo\" が見つかりません｡" }, messages);
        }

        [Test]
        public void FindOpensAgainAfterAMessage()
        {
            //Program.Main と同じく Application.Run で動かす (MessageBox の親がメインフォームになる)
            form = new MainForm();
            bool opened = false;
            form.Shown += delegate
            {
                AnswerMessage(DialogResult.OK);
                Click("menuversion");
                Click("menuFind");
                opened = form.OwnedForms.OfType<SearchForm>().Any(f => f.Visible);
                form.Close();
            };
            Application.Run(form);
            Assert.AreEqual(1, messages.Count);
            Assert.IsTrue(opened);
        }

        [Test]
        public void FindUpwardReachesAnAdjacentMatch()
        {
            Start(new MainForm());
            form.textBox1.Text = "foo foo";
            form.textBox1.Select(4, 3);
            var search = OpenSearch("foo");
            Find<RadioButton>(search, "radioButton1").Checked = true;
            Find<Button>(search, "button1").PerformClick();
            Assert.AreEqual(0, form.textBox1.SelectionStart);
        }

        [Test]
        public void FindNextRepeatsTheWordOrOpensFind()
        {
            Start(new MainForm());
            form.textBox1.Text = "ab ab";
            Click("menuFindNext");
            Assert.IsInstanceOf<SearchForm>(form.OwnedForms.Single());
            form.OwnedForms[0].Dispose();
            MainForm.keyword = "ab";
            form.textBox1.Select(0, 2);
            Click("menuFindNext");
            Assert.AreEqual(3, form.textBox1.SelectionStart);
        }

        [Test]
        public void ReplaceOneThenMoveToTheNext()
        {
            Start(new MainForm());
            form.textBox1.Text = "cat cat";
            Click("menuReplace");
            var replace = (ReplaceForm)form.OwnedForms[0];
            Find<TextBox>(replace, "textBox1").Text = "cat";
            Find<TextBox>(replace, "textBox2").Text = "dog";
            var button = Find<Button>(replace, "button2");
            button.PerformClick();
            Assert.AreEqual("cat cat", form.textBox1.Text);
            Assert.AreEqual(0, form.textBox1.SelectionStart);
            button.PerformClick();
            Assert.AreEqual("dog cat", form.textBox1.Text);
            Assert.AreEqual(4, form.textBox1.SelectionStart);
            Assert.AreEqual(3, form.textBox1.SelectionLength);
        }

        [Test]
        public void ReplaceAllFollowsTheCaseRule()
        {
            Start(new MainForm());
            form.textBox1.Text = "Cat cat CAT";
            Click("menuReplace");
            var replace = (ReplaceForm)form.OwnedForms[0];
            Find<TextBox>(replace, "textBox1").Text = "cat";
            Find<TextBox>(replace, "textBox2").Text = "$";
            Find<CheckBox>(replace, "checkBox1").Checked = true;
            var all = Find<Button>(replace, "button3");
            all.PerformClick();
            Assert.AreEqual("Cat $ CAT", form.textBox1.Text);
            Find<CheckBox>(replace, "checkBox1").Checked = false;
            all.PerformClick();
            Assert.AreEqual("$ $ $", form.textBox1.Text);
        }

        //行へ移動の入力欄の初期値を返す
        private decimal Jump(string line)
        {
            decimal start = 0;
            Answer("JumpForm", f =>
            {
                start = Find<NumericUpDown>(f, "numericUpDown1").Value;
                Find<NumericUpDown>(f, "numericUpDown1").Text = line;
                Find<Button>(f, "button1").PerformClick();
            });
            Click("menuJump");
            return start;
        }

        [Test]
        public void GoToLineMovesTheCaretAndIsHeldToTheLines()
        {
            Start(new MainForm());
            form.textBox1.Text = "one\r\ntwo\r\nthree";
            Jump("2");
            Assert.AreEqual(5, form.textBox1.SelectionStart);
            Assert.AreEqual(2, Jump("99"));
            Assert.AreEqual(3, MainForm.jumpline);
            Assert.AreEqual(10, form.textBox1.SelectionStart);
        }

        [Test]
        public void MojibakeTriesCodePagesInTurn()
        {
            //ANSI で開いた BOM なしの UTF8 は最初に直る
            Start(new MainForm(WriteFile("utf8.txt", "日本語", new UTF8Encoding(false))));
            AnswerMessage(DialogResult.Yes);
            Click("mojibake");
            Assert.AreEqual("日本語", form.textBox1.Text);
            form.Dispose();
            string path = Path.Combine(dir, "big5.txt");
            File.WriteAllBytes(path, Encoding.GetEncoding(950).GetBytes("中文"));
            Start(new MainForm(path));
            AnswerMessage(DialogResult.No);
            AnswerMessage(DialogResult.No);
            AnswerMessage(DialogResult.No);
            AnswerMessage(DialogResult.Yes);
            Click("mojibake");
            Assert.AreEqual(5, messages.Count);
            Assert.AreEqual("中文", form.textBox1.Text);
        }

        [Test]
        public void SelectAllSelectsTheWholeText()
        {
            Start(new MainForm());
            form.textBox1.Text = "abc";
            Click("すべて選択ToolStripMenuItem");
            Assert.AreEqual(3, form.textBox1.SelectionLength);
        }

        [Test]
        public void DateAndTimeIsPastedAtTheCaret()
        {
            Start(new MainForm());
            form.textBox1.Text = "ab";
            form.textBox1.SelectionStart = 1;
            Click("GetTime");
            StringAssert.StartsWith("a" + DateTime.Now.ToShortDateString(), form.textBox1.Text);
            StringAssert.EndsWith("b", form.textBox1.Text);
        }

        [Test]
        public void WordWrapDisablesStatusBarAndGoToLine()
        {
            Start(new MainForm());
            Click("menustatus");
            Assert.IsTrue(form.Controls["statusStrip1"].Visible);
            Click("menuWordwrap");
            Assert.IsTrue(form.textBox1.WordWrap);
            Assert.IsFalse(Item("menuJump").Enabled);
            Assert.IsFalse(form.Controls["statusStrip1"].Visible);
            Click("menuWordwrap");
            Assert.IsTrue(form.Controls["statusStrip1"].Visible);
        }

        [Test]
        public void FontIsChosenAndKept()
        {
            Start(new MainForm());
            string family = null;
            Answer("FontDialog", f =>
            {
                var list = Find<ListBox>(f, "listBox1");
                list.SelectedIndex = list.Items.Count - 1;
                family = (string)list.SelectedItem;
                Find<NumericUpDown>(f, "numericUpDown1").Value = 11;
                ((FontDialog)f).Bold.Checked = true;
                Find<Button>(f, "button1").PerformClick();
            });
            Click("menuFont");
            Assert.AreEqual(family, form.textBox1.Font.FontFamily.Name);
            Assert.AreEqual(11f, form.textBox1.Font.SizeInPoints);
            Assert.IsTrue(form.textBox1.Font.Bold);
            Settings.Reload();
            Assert.AreEqual(family, ((Font)Settings["font"]).FontFamily.Name);
            Assert.IsTrue((bool)Settings["boldFlag"]);
            Assert.IsTrue(new FontDialog().Bold.Checked);
        }

        [Test]
        public void StatusBarShowsLineAndColumn()
        {
            Start(new MainForm());
            form.textBox1.Text = "abc\r\ndefg";
            Click("menustatus");
            form.textBox1.SelectionStart = 8;
            typeof(Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form.textBox1, new object[] { new KeyEventArgs(Keys.Right) });
            Pump();
            StringAssert.Contains("2 行、4 列", Item("position").Text);
        }

        [Test]
        public void EncodingSwitchIsShownAndKept()
        {
            Start(new MainForm());
            Click("EncodingSwitchItem");
            Assert.AreEqual("ANSI", Item("EncodingSwich").Text);
            Assert.AreEqual("UTF8", Item("EncodingSwitchItem").Text);
            form.Close();
            Settings.Reload();
            Assert.IsFalse((bool)Settings["UTF8Flag"]);
        }

        [Test]
        public void VersionShowsProductVersion()
        {
            Start(new MainForm());
            AnswerMessage(DialogResult.OK);
            Click("menuversion");
            Assert.AreEqual("1.0.10.0" + Environment.NewLine + "By Welrano", messages.Single());
        }

        [Test]
        public void DropOpensTheFirstFile()
        {
            Start(new MainForm());
            Action<string[]> drop = files => typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form.textBox1, new object[] { new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.All, DragDropEffects.All) });
            drop(new[] { WriteFile("a.txt", "first", Encoding.UTF8), WriteFile("b.txt", "second", Encoding.UTF8) });
            Assert.AreEqual("first", form.textBox1.Text);
            Assert.AreEqual("a.txt", form.Text);
            //読めなかったファイルは保存先にならない
            AnswerMessage(DialogResult.OK);
            drop(new[] { Path.Combine(dir, "none.txt") });
            Click("menuSave");
            Assert.IsFalse(File.Exists(Path.Combine(dir, "none.txt")));
            //未保存の変更があれば確認し、キャンセルなら開かない
            form.textBox1.Text = "changed";
            AnswerMessage(DialogResult.Cancel);
            drop(new[] { Path.Combine(dir, "b.txt") });
            Assert.AreEqual(2, messages.Count);
            Assert.AreEqual("changed", form.textBox1.Text);
        }

        [Test]
        public void CloseAsksForChangedTextAndSavesSettings()
        {
            Start(new MainForm());
            form.textBox1.Text = "changed";
            Click("menuWordwrap");
            AnswerMessage(DialogResult.Cancel);
            form.Close();
            Pump();
            Assert.IsTrue(form.Visible);
            AnswerMessage(DialogResult.No);
            form.Close();
            Assert.AreEqual(2, messages.Count);
            Assert.IsTrue(form.IsDisposed);
            Settings.Reload();
            Assert.IsTrue((bool)Settings["wordwrap"]);
        }

        [Test]
        public void ScrollBarsFollowTheText()
        {
            Start(new MainForm());
            form.textBox1.Text = new string('x', 500);
            Pump();
            Assert.AreEqual(ScrollBars.Horizontal, form.textBox1.ScrollBars);
            form.textBox1.Text = new string('x', 500) + string.Concat(Enumerable.Repeat("\r\n", 100));
            Pump();
            Assert.AreEqual(ScrollBars.Both, form.textBox1.ScrollBars);
            form.textBox1.Text = "x";
            Pump();
            Assert.AreEqual(ScrollBars.None, form.textBox1.ScrollBars);
        }
    }
}
