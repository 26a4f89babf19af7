using System;
using System.Text;
using System.Windows.Forms;

namespace KuroNotepad
{
    public partial class ReplaceForm : Form
    {
        //置換を行う親フォーム
        public MainForm Form1;

        public ReplaceForm()
        {
            InitializeComponent();
            //前回の検索ワードと置換ワード
            textBox1.Text = MainForm.keyword;
            textBox2.Text = MainForm.replacestring;
        }

        //入力内容を親フォームへ渡す 置換は常に下へ検索する
        private void SetCondition()
        {
            MainForm.keyword = textBox1.Text;
            MainForm.replacestring = textBox2.Text;
            Form1.DaimonjiFlag = checkBox1.Checked;
            Form1.Lastindex = false;
        }

        //大文字と小文字の区別
        private StringComparison Comparison()
        {
            return Form1.DaimonjiFlag ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
        }

        //次を検索
        private void button1_Click(object sender, EventArgs e)
        {
            SetCondition();
            Form1.Searchstring();
        }

        //置換して次に
        private void button2_Click(object sender, EventArgs e)
        {
            SetCondition();
            //選択中の文字列が検索ワードなら置換する
            if (String.Equals(Form1.textBox1.SelectedText, MainForm.keyword, Comparison()))
                Form1.textBox1.SelectedText = MainForm.replacestring;
            Form1.Searchstring();
        }

        //すべて置換
        private void button3_Click(object sender, EventArgs e)
        {
            SetCondition();
            //空の検索ワードでは置換しない
            if (String.IsNullOrEmpty(MainForm.keyword))
                return;
            string text = Form1.textBox1.Text;
            var sb = new StringBuilder();
            int start = 0;
            int index;
            while ((index = text.IndexOf(MainForm.keyword, start, Comparison())) != -1)
            {
                sb.Append(text, start, index - start).Append(MainForm.replacestring);
                start = index + MainForm.keyword.Length;
            }
            Form1.textBox1.Text = sb.Append(text, start, text.Length - start).ToString();
        }

        //キャンセル
        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
