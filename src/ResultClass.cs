/*
 * Holds one entry's XML text, a commonness score and its rendered HTML. The constructor fetches
 * the XML from a DictClass. CalculateScore derives Score from nf priority tags.
 * ClassResultComparer orders results by that score, and GenerateHTML turns the entry into an HTML
 * table through ParserObjectClass.
 */
using System;
using System.Xml;

namespace OmegaJi
{
	public class ResultClass
	{
		/// <summary>
		/// GenerateHTML replaces code references in place, so after that call Entry no longer holds
		/// the raw text.
		/// </summary>
		public string Entry;
		public string HTML;
		/// <summary>
		/// Zero until CalculateScore raises it.
		/// </summary>
		public int Score;
		public CodesClass.EntryType entryType;

		public ResultClass(DictClass dict, int entry)
		{
			// Only the entry text is loaded here. Score, HTML and entryType stay unset until their
			// methods run.
			Entry=dict.GetEntry(entry);		
		}

        public class ClassResultComparer: System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                // Subtracting x from y gives descending order. Example: x=95 and y=80 returns -15,
                // so x sorts first.
                return ((ResultClass)y).Score - ((ResultClass)x).Score;
            }
        } // end class ClassResultComparer

		/// <summary>
		/// Score becomes the highest value of 100 minus the number after "nf", over all re_pri and
		/// ke_pri tags. For example, "nf12" gives 88. Tags without "nf" are ignored. The text after
		/// "nf" must be an integer, or Convert.ToInt32 throws. Score is only ever raised, so an
		/// entry with no nf tags keeps 0.
		/// </summary>
		public void CalculateScore()
		{
			System.Xml.XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(Entry);
			System.Xml.XmlElement root = doc.DocumentElement;

            int tmpscore;
            foreach (System.Xml.XmlElement el in root.GetElementsByTagName("r_ele"))
            {
                foreach (System.Xml.XmlElement pel in el.GetElementsByTagName("re_pri"))
                {
                    if (pel.InnerText.Trim().StartsWith("nf")) 
                    {
                        tmpscore = 100-System.Convert.ToInt32(pel.InnerText.Trim().Substring(2));
                        if (tmpscore > Score)
                            Score=tmpscore;
                    }
                }
            }

            // Kanji priorities follow the same rule, and the result is the maximum over readings
            // and kanji together.
            foreach (System.Xml.XmlElement el in root.GetElementsByTagName("k_ele"))
            {
                foreach (System.Xml.XmlElement pel in el.GetElementsByTagName("ke_pri"))
                {
                    if (pel.InnerText.Trim().StartsWith("nf")) 
                    {
                        tmpscore = 100-System.Convert.ToInt32(pel.InnerText.Trim().Substring(2));
                        if (tmpscore > Score)
                            Score=tmpscore;
                    }
                }
            }
			
		} // end CalculateScore

		public void GenerateHTML()
		{
            // (1) Need to convert XML codes like "&vt;" to words.
            // Do a lookup in the Codes hashtable and convert "&vi;" into the meaning "(v)" 

            CodesClass Code = new CodesClass();
            // GetEntryType sees Entry before the codes below are replaced.
            entryType = Code.GetEntryType(Entry);

            // Ripping through entry replacing codes to their meanings for ALL hashtable values.
            foreach (string key in Code.Codes.Keys)
            {
                // Each key K turns every "&K;" into Code.Get(K). This runs before
                // ParserObjectClass, so the parsed comments carry the replaced text.
                Entry = Entry.Replace("&" + key + ";", Code.Get(key));
            }

			// (2) Now split entries accordingly to meanings, #1, #2, #3 and add this to an object
			// organizer.

			ParserObjectClass pr = new ParserObjectClass(Entry);

			//<-------------------------------Layout for Japanese Entry------------------->

			// HTML is appended to, not reset, so each call adds another table.
			HTML+="<table class=\"entry\"><tr>\n";
			HTML+="<td class=\"japanese\">\n";

            foreach (ParserObjectClass.JapaneseGroup jg in pr.JAPANESEgroups)
            {
                HTML += "<div class=\"kanji\">\n";
                foreach (ParserObjectClass.KanaKanji kk in jg.KanjiList)
                {
                    HTML = HTML + "<div class=\"main\">" + kk.Text + "。</div>\n";

                    if (kk.Comment.Count > 0)
                    {
                        foreach (string c in kk.Comment)
                        {
                            HTML = HTML + "<div class=\"comment\">(" + c + ")</div>\n";
                        }
                    }
                }
                HTML += "</div>";

                // Kana forms sit inside full-width parentheses, and every form ends with 。.
                HTML += "<div class=\"kana\">（";

                foreach (ParserObjectClass.KanaKanji kks in jg.KanaList)
                {
                    HTML = HTML + "<div class=\"main\">" + kks.Text + "。</div>\n";
                    if (kks.Comment.Count > 0)
                    {
                        foreach (string c in kks.Comment)
                        {
                            HTML = HTML + "<div class=\"comment\">(" + c + ")</div>\n";
                        }
                    }
                }
                HTML += "）</div>\n";
            }
            HTML += "</td>\n";

			//<-----------------------------Layout for English Entry----------------------->
			HTML+="<td class=\"english\">";
			// Senses are numbered from 1, in the order of pr.ENGLISHgroups.
			int c2=0;

            foreach (ParserObjectClass.EnglishGroup eng in pr.ENGLISHgroups)
            {
                c2++;
                HTML = HTML + "<div class=\"sense\"> (" + c2.ToString() + ") ";

                if (eng.Comment.Count > 0)
                {
                    foreach (string c in eng.Comment)
                    {
                        HTML = HTML + "<div class=\"comment\"> [" + c + "] </div>";
                    }
                }

                if (eng.Gloss.Count > 0)
                {
                    foreach (string g in eng.Gloss)
                    {
                        HTML = HTML + "<div class=\"gloss\"> " + g + "; </div>\n";
                    }
                }

                // Example support
                if (eng.Example.Count > 0)
                {
                    HTML += "<div class=\"example\">Example: \n";
                    foreach (string ex in eng.Example)
                    {
                        HTML = HTML + ex + "; ";
                    }
                    HTML += "</div>";
                }

                // X-Ref support
                if (eng.XRef.Count > 0)
                {
                    HTML += "<div class=\"xref\">See also: \n";
                    foreach (string xref in eng.XRef)
                    {
                        // Each cross-reference links to a same-page anchor named by its own text.
                        HTML = HTML + "<a href=\"#" + xref + "\">" + xref + "。</a>\n";
                    }
                    HTML += "</div>\n";
                }

                HTML += "</div>\n";
            }
			
			HTML+="</td>\n";
			HTML+="</tr></table>\n";

		} //end GenerateHTML

	} //end ResultClass
}
