using System;
using System.Collections;
using System.IO;

namespace OmegaJi {

    /// <summary>
    /// This class does all the heavy lifting. :) It's the one responsible for loading and searching.
    /// </summary>
    public class DictClass {
        private string XML;
        private IndexClass Eigo, Kana, Kanji;
        private int Progress;
        public int NumberOfEigo, NumberOfKana, NumberOfKanji;
        public bool Success;

        public DictClass () {
            if (!File.Exists("JMdict_e")) {
                Success = false;
                System.Windows.Forms.MessageBox.Show("Missing JMdict file. Please download it,\r\nand place it in the same folder as OmegaJi.exe.");
                return;
            }
            if (!File.Exists("Eigo.db") || !File.Exists("Kana.db") || !File.Exists("Kanji.db")) {
                System.Windows.Forms.MessageBox.Show("Index files are missing, regenerating.");
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // Progress bar for index generation
                CreateIndexFilesClass cifc = new CreateIndexFilesClass("JMdict_e");
                ProgressForm pf = new ProgressForm("Generating index files", new ProgressForm.UpdaterFunction(cifc.ProgressCallback), new ProgressForm.WorkerFunction(cifc.GenerateIndexFilesNow));
                if (pf.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    System.Windows.Forms.MessageBox.Show("Index files generated successfully.");
                }
                else {
                    System.Windows.Forms.MessageBox.Show("Error while generating index files.");
                    System.Windows.Forms.Application.Exit();
                    return;
                }
                GC.Collect();
            }
            ProgressForm pf2 = new ProgressForm("Loading data.", new ProgressForm.UpdaterFunction(Updater), new ProgressForm.WorkerFunction(Worker));
            if (pf2.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                Success = true;
            }
            else {
                Success = false;
            }
        }

        public void Worker () {
            Progress = 10;
            try {
                StreamReader sr = new StreamReader("JMdict_e", System.Text.Encoding.UTF8);
                XML = sr.ReadToEnd();
                sr.Close();
            }
            catch (System.Exception) {
                System.Windows.Forms.MessageBox.Show("Corrupt JMdict_e file.");
                throw;
            }
            Progress = 40;
            Eigo = new IndexClass("Eigo.db");
            NumberOfEigo = Eigo.EntryCount;
            Progress = 60;
            Kana = new IndexClass("Kana.db");
            NumberOfKana = Kana.EntryCount;
            Progress = 90;
            Kanji = new IndexClass("Kanji.db");
            NumberOfKanji = Kanji.EntryCount;
            Progress = 100;
        }

        public int Updater () {
            return Progress;
        }

        public ArrayList Search (StateClass cs) {
            ArrayList results = null;
            if (cs.search_in_romaji) {
                switch (cs.search_method) {
                    case StateClass.Search_Methods.Begins_With: results = Eigo.Search_BeginsWith(cs.text); break;
                    case StateClass.Search_Methods.Contains: results = Eigo.Search_Contains(cs.text); break;
                    case StateClass.Search_Methods.Exact_Match: results = Eigo.Search_ExactMatch(cs.text); break;
                }
            }
            else {
                if (!cs.search_in_kana && !cs.search_in_kanji) {
                    System.Windows.Forms.MessageBox.Show("Please specify minimum 1 database to search in: Kanji, Kana, English");
                    return new ArrayList();
                }
                results = new ArrayList();
                if (cs.search_in_kana) {
                    ArrayList ka;
                    switch (cs.search_method) {
                        case StateClass.Search_Methods.Begins_With: ka = Kana.Search_BeginsWith(cs.text); break;
                        case StateClass.Search_Methods.Contains: ka = Kana.Search_Contains(cs.text); break;
                        default: ka = Kana.Search_ExactMatch(cs.text); break;
                    }
                    foreach (IndexEntryClass ikana in ka) {
                        results.Add(ikana);
                    }
                }
                if (cs.search_in_kanji) {
                    ArrayList ka;
                    switch (cs.search_method) {
                        case StateClass.Search_Methods.Begins_With: ka = Kanji.Search_BeginsWith(cs.text); break;
                        case StateClass.Search_Methods.Contains: ka = Kanji.Search_Contains(cs.text); break;
                        default: ka = Kanji.Search_ExactMatch(cs.text); break;
                    }
                    foreach (IndexEntryClass ikanji in ka) {
                        results.Add(ikanji);
                    }
                }                      
            }

            // Eliminate duplicates
            Hashtable duplicates = new Hashtable();
            if (results == null) {
                return new ArrayList();
            }
            if (results.Count == 0) {
                return results;
            }
            
            ArrayList ret = new ArrayList();
            foreach (IndexEntryClass entry in results) {
                if (duplicates[entry.entry] == null) {
                    ResultClass rc = new ResultClass(this, entry.entry);
                    ret.Add(rc);
                    duplicates[entry.entry] = 1;
                }
            }
            return ret;
        }

        public string GetEntry (int e) {
            int t = XML.IndexOf("</entry>", e);
            if (t < 1) {
                return "";
            }
            return XML.Substring(e, t - e+8);
        }
    }
}
