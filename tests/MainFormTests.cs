using System;
using System.Text.RegularExpressions;
using OmegaJi;
using Xunit;

namespace OmegaJi.Tests {

    [Collection("Dict")]
    public class MainFormTests : IDisposable {
        private readonly MainForm Form;

        public MainFormTests (DictFixture f) {
            Form = new MainForm(f.Dict);
        }

        public void Dispose () {
            Form.Dispose();
        }

        private static int Tables (string page) {
            return Regex.Matches(page, "<table").Count;
        }

        [Fact]
        public void EnglishBeginsWithFindsTheEntriesBestScoreFirst () {
            Form.textBox1.Text = "book";
            string page = Form.Search();
            Assert.Equal(2, Tables(page));
            // 図書 (nf25) stands before 本 (nf01) in the file.
            Assert.True(page.IndexOf("<div class=\"main\">本。") < page.IndexOf("<div class=\"main\">図書。"));
            Assert.Contains("<div class=\"gloss\"> books; </div>", page);
            Assert.Contains("<div class=\"comment\"> [noun (common) (futsuumeishi)] </div>", page);
            Assert.Contains("<div class=\"comment\"> [prefix] </div>", page);
            Assert.DoesNotContain("&n;", page);
        }

        [Fact]
        public void KanaAndKanjiMergeWithoutDuplicatesAndMethodsDiffer () {
            Form.checkBox3.Checked = false;
            Form.checkBox1.Checked = true;
            Form.checkBox2.Checked = true;
            Form.radioButton5.Checked = true;
            Form.textBox1.Text = "べ";
            string page = Form.Search();
            // たべる and 食べる are one entry; べんきょう is another.
            Assert.Equal(2, Tables(page));
            Assert.Contains("食べる。", page);
            Assert.Contains("勉強。", page);

            Form.radioButton6.Checked = true;
            Assert.Equal(0, Tables(Form.Search()));
            Form.textBox1.Text = "食べる";
            Assert.Equal(1, Tables(Form.Search()));
        }

        [Fact]
        public void FilterKeepsOnlyTheCheckedKinds () {
            Form.radioButton5.Checked = true;
            Form.textBox1.Text = "a";
            Form.checkBox16.Checked = true;
            Form.checkBox17.Checked = true;
            Form.checkBox19.Checked = true;
            string page = Form.Search();
            // Of the glosses with an "a", only the nouns' are left out.
            Assert.Equal(5, Tables(page));
            foreach (string word in new string[] { "食べる。", "飲む。", "高い。", "安い。", "静か。" }) {
                Assert.Contains(word, page);
            }
        }

        [Fact]
        public void ChoosingAnEarlierSearchRestoresItWithoutAddingItAgain () {
            Form.radioButton5.Checked = true;
            Form.checkBox16.Checked = true;
            Form.checkBox17.Checked = true;
            Form.textBox1.Text = "eat";
            Form.Search();

            Form.radioButton1.Checked = true;
            Form.checkBox3.Checked = false;
            Form.checkBox2.Checked = true;
            Form.radioButton4.Checked = true;
            Form.checkBox16.Checked = false;
            Form.checkBox17.Checked = false;
            Form.checkBox18.Checked = true;
            Form.textBox1.Text = "tabe";
            Form.Search();

            Form.listBox1.SelectedIndex = 0;
            Assert.Equal(2, Form.listBox1.Items.Count);
            Assert.Equal("eat", Form.textBox1.Text);
            Assert.True(Form.radioButton2.Checked);
            Assert.True(Form.checkBox3.Checked);
            Assert.False(Form.checkBox2.Checked);
            Assert.True(Form.radioButton5.Checked);
            Assert.True(Form.checkBox16.Checked);
            Assert.True(Form.checkBox17.Checked);
            Assert.False(Form.checkBox18.Checked);
        }

        [Fact]
        public void RomajiTurnsIntoKanaInHiraganaAndKatakanaMode () {
            Form.textBox1.Text = "taberu";
            Assert.Equal("taberu", Form.textBox1.Text);

            Form.radioButton1.Checked = true;
            Form.textBox1.Text = "kitte";
            Assert.Equal("きって", Form.textBox1.Text);
            Form.textBox1.Text = "hon";
            Assert.Equal("ほn", Form.textBox1.Text);
            Form.textBox1.Text += "n";
            Assert.Equal("ほん", Form.textBox1.Text);
            Assert.Equal(2, Form.textBox1.SelectionStart);

            Form.textBox1.Text = "taberu";
            Assert.Equal("たべる", Form.textBox1.Text);
            Form.checkBox3.Checked = false;
            Form.checkBox2.Checked = true;
            Form.radioButton6.Checked = true;
            Assert.Contains("食べる。", Form.Search());

            Form.radioButton3.Checked = true;
            Form.textBox1.Text = "ko-hi-";
            Assert.Equal("コーヒー", Form.textBox1.Text);
        }
    }
}
