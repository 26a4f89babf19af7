using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KuroNotepad
{
    //オリジナルのフォントダイアログ
    public partial class FontDialog : Form
    {
        //表示中のフォント
        private Font font;

        public FontDialog()
        {
            InitializeComponent();
            //インストールされているフォント
            foreach (string name in FontFamily.Families.Select(family => family.Name).Distinct())
                listBox1.Items.Add(name);
            //太字と斜体は前回の設定から
            Bold.Checked = Properties.Settings.Default.boldFlag;
            Italic.Checked = Properties.Settings.Default.ItalicFlag;
        }

        //選択されたフォント 太字と斜体はチェック状態から
        public Font CurrentFont
        {
            get
            {
                FontStyle style = FontStyle.Regular;
                if (Bold.Checked)
                    style |= FontStyle.Bold;
                if (Italic.Checked)
                    style |= FontStyle.Italic;
                string name = listBox1.SelectedItem as string ?? font.FontFamily.Name;
                return new Font(name, (float)numericUpDown1.Value, style, GraphicsUnit.Point, font.GdiCharSet);
            }
            set
            {
                font = value;
                listBox1.SelectedItem = value.FontFamily.Name;
                numericUpDown1.Value = (decimal)value.SizeInPoints;
            }
        }
    }
}
