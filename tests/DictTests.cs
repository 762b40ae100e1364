using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OmegaJi;
using Xunit;

namespace OmegaJi.Tests {

    [Collection("Dict")]
    public class DictTests {
        private readonly DictFixture F;
        private readonly string Stub;

        public DictTests (DictFixture f) {
            F = f;
            Stub = File.ReadAllText(Path.Combine(f.Folder, "JMdict_e"));
        }

        [Fact]
        public void IndexFilesHoldEachFormWithTheOffsetOfItsEntry () {
            Assert.Equal(DialogResult.OK, F.GenerateResult);
            string[,] files = { { "Eigo.db", "gloss" }, { "Kana.db", "reb" }, { "Kanji.db", "keb" } };
            for (int f = 0; f < files.GetLength(0); f++) {
                string[] lines = File.ReadAllLines(Path.Combine(F.Folder, files[f, 0]));
                string tag = files[f, 1];
                Assert.Equal(Regex.Matches(Stub, "<" + tag + ">").Count, lines.Length);
                foreach (string line in lines) {
                    string[] parts = line.Split('|');
                    string entry = F.Dict.GetEntry(int.Parse(parts[1]));
                    Assert.StartsWith("<entry>", entry);
                    Assert.EndsWith("</entry>", entry);
                    Assert.Contains("<" + tag + ">" + parts[0] + "</" + tag + ">", entry);
                }
            }
        }

        [Fact]
        public void StartLoadsTheIndexFilesAndShowsTheirCounts () {
            Assert.True(F.Dict.Success);
            Assert.Equal(Regex.Matches(Stub, "<gloss>").Count, F.Dict.NumberOfEigo);
            Assert.Equal(Regex.Matches(Stub, "<reb>").Count, F.Dict.NumberOfKana);
            Assert.Equal(Regex.Matches(Stub, "<keb>").Count, F.Dict.NumberOfKanji);
            using (MainForm form = new MainForm(F.Dict)) {
                Assert.Equal("English: 25   Kana: 20   Kanji: 14", form.toolStripStatusLabel1.Text);
            }
        }

        [Fact]
        public void GenerationWithoutTheRootElementFailsAndKeepsTheIndexFiles () {
            string folder = Path.Combine(F.Folder, "noroot");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "JMdict_e"), Stub.Replace("JMdict>", "JM>"));
            File.Copy(Path.Combine(F.Folder, "Eigo.db"), Path.Combine(folder, "Eigo.db"));
            // Closes the message boxes, which the generation shows on this thread here.
            Timer closer = new Timer();
            closer.Tick += delegate {
                foreach (Form form in new System.Collections.ArrayList(Application.OpenForms)) {
                    form.Close();
                }
            };
            closer.Start();
            Directory.SetCurrentDirectory(folder);
            try {
                CreateIndexFilesClass cifc = new CreateIndexFilesClass("JMdict_e");
                Assert.Throws<InvalidDataException>(() => cifc.GenerateIndexFilesNow());
                Assert.Equal(5, cifc.ProgressCallback());
            }
            finally {
                closer.Stop();
                Directory.SetCurrentDirectory(F.Folder);
            }
            Assert.Equal(File.ReadAllText(Path.Combine(F.Folder, "Eigo.db")), File.ReadAllText(Path.Combine(folder, "Eigo.db")));
            Assert.False(File.Exists(Path.Combine(folder, "Kana.db")));
        }

        [Fact]
        public void ProgressFormClosesWithAnotherResultWhenTheWorkerThrows () {
            ProgressForm pf = new ProgressForm("Loading data.", () => 0, () => { throw new IOException(); });
            Assert.NotEqual(DialogResult.OK, pf.ShowDialog());
        }
    }
}
