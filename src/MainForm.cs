using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;

namespace OmegaJi {

    /// <summary>
    /// The main window. It searches the loaded dictionary with the settings on the form,
    /// shows the results ranked in webBrowser1 and keeps every search in listBox1.
    /// </summary>
    public partial class MainForm : Form {
        private DictClass Dict;
        private bool Restoring;

        public MainForm (DictClass dict) {
            InitializeComponent();
            Dict = dict;
            toolStripStatusLabel1.Text = "English: " + dict.NumberOfEigo + "   Kana: " + dict.NumberOfKana + "   Kanji: " + dict.NumberOfKanji;
        }

        /// <summary>
        /// Searches with the form's settings and adds them to the earlier searches. Returns the page shown.
        /// </summary>
        public string Search () {
            StateClass state = new StateClass(this);
            listBox1.Items.Add(state);
            listBox1.ClearSelected();
            return ShowResults(state);
        }

        private string ShowResults (StateClass state) {
            ArrayList kept = new ArrayList();
            foreach (ResultClass rc in Dict.Search(state)) {
                // GenerateHTML replaces the codes, which CalculateScore's XML parser can't read.
                rc.GenerateHTML();
                rc.CalculateScore();
                if (!state.Filter_Enabled
                    || (state.Filter_Verb && (rc.entryType & CodesClass.EntryType.Verb) != 0)
                    || (state.Filter_Noun && (rc.entryType & CodesClass.EntryType.Noun) != 0)
                    || (state.Filter_Adjective && (rc.entryType & CodesClass.EntryType.Adjective) != 0)) {
                    kept.Add(rc);
                }
            }
            kept.Sort(new ResultClass.ClassResultComparer());

            StringBuilder page = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body>\n");
            foreach (ResultClass rc in kept) {
                page.Append(rc.HTML);
            }
            page.Append("</body></html>");
            string html = page.ToString();
            webBrowser1.DocumentText = html;
            return html;
        }

        private void button1_Click (object sender, EventArgs e) {
            Search();
        }

        private void listBox1_SelectedIndexChanged (object sender, EventArgs e) {
            StateClass state = listBox1.SelectedItem as StateClass;
            if (state == null) {
                return;
            }
            // The restored text is kept as it was searched, whatever the input mode is now.
            Restoring = true;
            state.RestoreState();
            Restoring = false;
            ShowResults(state);
        }

        private void textBox1_TextChanged (object sender, EventArgs e) {
            if (Restoring || !(radioButton1.Checked || radioButton3.Checked)) {
                return;
            }
            string kana = RomajiClass.ToKana(textBox1.Text, radioButton3.Checked);
            if (kana != textBox1.Text) {
                textBox1.Text = kana;
                textBox1.SelectionStart = kana.Length;
            }
        }
    }
}
