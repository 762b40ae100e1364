using System;
using System.IO;
using System.Collections;
using System.Text;
using System.Windows.Forms;

namespace OmegaJi {
    
    /// <summary>
    /// This class is used to create the three index files from the JMdict file.
    /// </summary>
    public class CreateIndexFilesClass {
        private string JMdict_file;
        private string JMdict;
        private int Progress;
        private IntervalClass position;

        public CreateIndexFilesClass (string JMdict_file) {
            if (!File.Exists(JMdict_file)){
                MessageBox.Show("Cannot find JMdict file: "+JMdict_file);
                return;
            }
            this.JMdict_file = JMdict_file;
        }

        /// <summary>
        /// A helper subclass. Both high- and low border of the interval are inclusive.
        /// </summary>
        private class IntervalClass {
            public int begin, end;
            public IntervalClass(int begin, int end){
                this.begin = begin;
                this.end = end;
            }
            public int Count () { // point-based interval length calculation
                return end-begin+1;
            }
        }

        /// <summary>
        /// This functions returns the first opening and closing tag interval in this order. Returns null if not found.
        /// Example: Search(position, "<gloss>", "</gloss>"); 
        /// </summary>
        private IntervalClass Search (IntervalClass ic, string elem1, string elem2) {
            int a = JMdict.IndexOf(elem1 ,ic.begin, ic.Count(), StringComparison.CurrentCulture);
            if (a < 1) { return null; }
            int b = JMdict.IndexOf(elem2, a, ic.end-a+1, StringComparison.CurrentCulture);
            if (b < 1) { return null; }
            return new IntervalClass(a, b + elem2.Length - 1);
        }

        public void GenerateIndexFilesNow () {
            // The code part that generates the index databases of JMdict.
            try {        
                ArrayList Eigo = new ArrayList(),
                          Kana = new ArrayList(),
                          Kanji = new ArrayList();
                Progress = 0;

                StreamReader sr = new StreamReader(JMdict_file, System.Text.Encoding.UTF8);
                JMdict = sr.ReadToEnd();
                sr.Close();

                // compound interval
                position = new IntervalClass(0, JMdict.Length-1);
                position = Search(position, "<JMdict>", "</JMdict>");
                Progress = 1;
                
                IntervalClass entry;

                if (position != null) {
                    while ((entry = Search(position, "<entry>", "</entry>")) != null) {
                        IntervalClass entryI;
                        // Add the reb of the entry
                        entryI = new IntervalClass(entry.begin, entry.end);
                        IntervalClass reb;
                        while ((reb = Search(entryI, "<reb>", "</reb>")) != null) {
                            Kana.Add(JMdict.Substring(reb.begin+5, reb.Count()-5-6) + "|" + entry.begin.ToString() + "\r\n");
                            entryI.begin = reb.end;
                        }

                        // Add the gloss of the entry
                        entryI = new IntervalClass(entry.begin, entry.end);
                        IntervalClass gloss;
                        while ((gloss = Search(entryI, "<gloss>", "</gloss>")) != null) {
                            Eigo.Add(JMdict.Substring(gloss.begin+7, gloss.Count()-7-8) + "|" + entry.begin.ToString() + "\r\n");
                            entryI.begin = gloss.end;
                        }

                        // Add the keb of the entry
                        entryI = new IntervalClass(entry.begin, entry.end);
                        IntervalClass keb;
                        while ((keb = Search(entryI, "<keb>", "</keb>")) != null) {
                            Kanji.Add(JMdict.Substring(keb.begin+5, keb.Count()-5-6) + "|" + entry.begin.ToString() + "\r\n");
                            entryI.begin = keb.end;
                        }

                        position.begin = entry.end;
                    }
                }
                else {
                    System.Windows.Forms.MessageBox.Show("Corrupt JMdict file.");
                    System.Windows.Forms.Application.Exit();
                    throw new InvalidDataException("Corrupt JMdict file.");
                }
                Progress = 2;

                StreamWriter sw = new StreamWriter("Eigo.db", false, System.Text.Encoding.UTF8);
                foreach (string s in Eigo) {
                    sw.Write(s);
                }
                sw.Close();
                Progress = 3;
                sw = new StreamWriter("Kana.db", false, System.Text.Encoding.UTF8);
                foreach (string s in Kana) {
                    sw.Write(s);
                }
                sw.Close();
                Progress = 4;
                sw = new StreamWriter("Kanji.db", false, System.Text.Encoding.UTF8);
                foreach (string s in Kanji) {
                    sw.Write(s);
                }
                sw.Close();
            }
            catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                throw;
            }
        }

        public int ProgressCallback () {
            if (position == null) { return 5; }
            switch (Progress) {
                case 0: return 5;
                case 1: return System.Convert.ToInt32(5+75*((double)position.begin/position.end));
                case 2: return 80;
                case 3: return 90;
                case 4: return 95;
                default: return 0;
            }
        }
    }
}
