using System;
using System.IO;
using System.Windows.Forms;
using OmegaJi;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OmegaJi.Tests {

    /// <summary>
    /// A temporary working folder with a copy of stubs/JMdict_e, its index files made as DictClass
    /// makes them (without the message boxes), and a DictClass loaded from them.
    /// </summary>
    public class DictFixture : IDisposable {
        public readonly string Folder;
        public readonly DictClass Dict;
        public readonly DialogResult GenerateResult;
        private readonly string OldFolder = Directory.GetCurrentDirectory();

        public DictFixture () {
            Folder = Path.Combine(Path.GetTempPath(), "omegaji-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JMdict_e"), Path.Combine(Folder, "JMdict_e"));
            Directory.SetCurrentDirectory(Folder);
            CreateIndexFilesClass cifc = new CreateIndexFilesClass("JMdict_e");
            GenerateResult = new ProgressForm("Generating index files", cifc.ProgressCallback, cifc.GenerateIndexFilesNow).ShowDialog();
            Dict = new DictClass();
        }

        /// <summary>
        /// The entry offset that an index file gives for a word.
        /// </summary>
        public int Offset (string db, string word) {
            foreach (string line in File.ReadAllLines(Path.Combine(Folder, db))) {
                if (line.StartsWith(word + "|")) {
                    return int.Parse(line.Substring(word.Length + 1));
                }
            }
            throw new ArgumentException(word + " is not in " + db);
        }

        public void Dispose () {
            Directory.SetCurrentDirectory(OldFolder);
            Directory.Delete(Folder, true);
        }
    }

    [CollectionDefinition("Dict")]
    public class DictCollection : ICollectionFixture<DictFixture> {
    }
}
