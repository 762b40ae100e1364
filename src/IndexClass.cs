using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace OmegaJi
{
    /// <summary>
    /// Az indexet definiålà osztåly.
    /// Kezeli az index beolvasåså Ķs keresåseit.
    /// </summary>
    public class IndexClass
    {
        private const int NUM = 500;             // Feljebb mutatunk minålunk
        private const int KeySize = 1;              // Fålbontås kulcshosszansåga (karakterek szåma) 
        private Hashtable Entries;                  // Hash ņstruktķra, ebben vannak benn csoportosítva a szavak.
        private int Counter;

        /// <summary>
        /// Homōgrafok szåmåt mondja meg
        /// </summary>
        public int EntryCount
        {
            get { return Counter; }
        }

        /// <summary>
        /// Konstruktor, beolvassa a fåjlt.
        /// </summary>
        /// <param name="DBFile">Indexfåjl elērési Ćtjåval</param>
        public IndexClass(string DBFile)
        {
            Entries = new Hashtable();
            StreamReader File = new StreamReader(DBFile, Encoding.UTF8);

            while (!File.EndOfStream)
            {
                Counter++;
                IndexEntryClass I = new IndexEntryClass(File.ReadLine());  // Indexelemet olvas be, nem bd-ben a sorokat ķgy hķvjuk
                if (I.data == null) { Counter--; continue; }
                string Frag = Sub(I.data, KeySize);
                if (Entries[Frag] == null) Entries[Frag] = new ArrayList();
                (Entries[Frag] as ArrayList).Add(I);
            }

            File.Close();
        }

        /// <summary>
        /// Keresés adott szóra, a beviteli karakterlįncra kezdődve talįlatot ad vissza.
        /// Ez függvény azokat a findőket vįlogatja ki listįba, amelyek a 
        /// beviteli karakterlánccal kezdődnek.
        /// </summary>
        /// <param name="s">Keresett karakterlįnc</param>
        /// <returns>Vissza adott lista a ÷sszes ķgy keresett szóval</returns>
        public ArrayList Search_BeginsWith(string s)
        {
            s = s.ToLower();

            ArrayList Full = new ArrayList();
            int more = 0;

            if (Entries[Sub(s, KeySize)] == null) return Full;

            foreach (IndexEntryClass I in Entries[Sub(s, KeySize)] as ArrayList)
            {
                if (I.BeginsWith(s))
                {
                    Full.Add(I);
                    more++;
                    if (more > NUM) break;
                }
            }

            return Full;
        }

        /// <summary>
        /// Tartalmazik eljįrįs, taztalmazzuk a beviteli karakterlįncot bįrhol.
        /// Kizįrólag hosszś szavak esetén lehet hasznįlható, röviduen belassul.
        /// </summary>
        /// <param name="s">Keresett karakterlįnc</param>
        /// <returns>Vissza adott lista a ÷sszes ķgy keresett szóval</returns>
        public ArrayList Search_Contains(string s)
        {
            s = s.ToLower();

            ArrayList Full = new ArrayList();
            int more = 0;

            foreach (ArrayList temp in Entries.Values)
            {
                foreach (IndexEntryClass I in temp)
                {
                    if (I.Contains(s))
                    {
                        Full.Add(I);
                        more++;
                        if (more > NUM) break;
                    }
                }
            }


            return Full;

        }

        /// <summary>
        /// Keresés adott szóra, pontos egyezésre. Nem mintås keresőfüggvény.
        /// Csak az egyezŰ szökkat adja vissza.
        /// </summary>
        /// <param name="s">Keresett karakterlįnc</param>
        /// <returns>Vissza adott lista a ÷sszes ķgy keresett szóval</returns>
        public ArrayList Search_ExactMatch(string s)
        {
            s = s.ToLower();

            ArrayList Full = new ArrayList();
            int more = 0;

            if (Entries[Sub(s, KeySize)] == null) return Full;
            foreach (IndexEntryClass I in Entries[Sub(s, KeySize)] as ArrayList)
            {
                if (I.Equal(s))
                {
                    Full.Add(I);
                    more++;
                    if (more > NUM) break;
                }
            }
            return Full;
        }


        /// <summary>
        /// Segédfüggvény, ki vį tudja vįgni egy beviteli karaterlįnc 
        /// elejéből hasķtįsi kulcsot, mellyel hozzįfērhetżnk
        /// a hash ņstruktķrįhoz.
        /// </summary>
        /// <param name="s">Beviteli karakterlįnc</param>
        /// <param name="i">Kulcshossz</param>
        /// <returns>A vįlasz sztring tisztįbb los. a kulcs</returns>
        private string Sub(string s, int i)
        {
            if (i > s.Length) return s;
            else return s.Substring(0, i - 1);

        }

    }

    /// <summary>
    /// Indexelem osztįly, itt vannak tįrolva az elemek, a keresżfüggvények innen vįlasztjįk ki
    /// a talįlatokat.
    /// </summary>
    class IndexEntryClass
    {
        public string data;
        public int entry;

        public IndexEntryClass(string sor)
        {
            int separator = sor.IndexOf('|');

            try
            {
                data = sor.Substring(0, separator).ToLower();
                string temp = sor.Substring(separator + 1, sor.Length - separator - 1);
                entry = Convert.ToInt32(temp);
            }
            catch (Exception)
            {
                MessageBox.Show("Corrupted entry in a DB file.");
            }

        }

        public bool Equal(string s)
        {
            if (s == data)
                return true;
            else
                return false;
        }

        public bool Contains(string s)
        {
            return data.Contains(s);
        }

        public bool BeginsWith(string s)
        {
            return data.StartsWith(s);
        }

    }
}
