using System;
using System.Windows.Forms;

namespace KuroNotepad
{
    public partial class JumpForm : Form
    {
        //カレント行
        public int currentline;
        //総行数
        public int totalline;
        //入力欄の初期値
        public int n;

        public JumpForm()
        {
            InitializeComponent();
        }

        private void JumpForm_Load(object sender, EventArgs e)
        {
            //行の制限 空の文書でも1行目へは移動できるようにする
            numericUpDown1.Maximum = Math.Max(totalline, 1);
            numericUpDown1.Value = n;
        }

        //移動
        private void button1_Click(object sender, EventArgs e)
        {
            MainForm.jumpline = (int)numericUpDown1.Value;
            this.DialogResult = DialogResult.OK;
        }
    }
}
