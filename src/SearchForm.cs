using System;
using System.Windows.Forms;

namespace KuroNotepad
{
    public partial class SearchForm : Form
    {
        //検索を行う親フォーム
        public MainForm Form1;

        public SearchForm()
        {
            InitializeComponent();
            //前回の検索ワード
            textBox1.Text = MainForm.keyword;
        }

        //次を検索
        private void button1_Click(object sender, EventArgs e)
        {
            MainForm.keyword = textBox1.Text;
            Form1.DaimonjiFlag = checkBox1.Checked;
            //上へ なら末尾から検索する
            Form1.Lastindex = radioButton1.Checked;
            Form1.Searchstring();
        }

        //キャンセル
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
