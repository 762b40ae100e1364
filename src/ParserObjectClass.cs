/*
 * Parses one dictionary entry given as an XML string and regroups it into Japanese groups and
 * English groups that are ready for display. All parsing happens in the constructor. It first
 * builds one group for each reading that carries re_restr, pairing that reading with the k_ele
 * forms it names. It then gathers every reading and kanji not yet placed into one final group.
 * Each sense element becomes an EnglishGroup through MakeEnglishEntry. The constructor is the only
 * writer of both lists, so callers read them after construction.
 */
using System;
using System.Xml;

namespace OmegaJi
{
	/// <summary>
	/// Enhances the organization of the wide range of entry types into easier to interpret chunks.
	/// </summary>
	public class ParserObjectClass
	{
        #region Data Members

        /// <summary>
        /// Holds JapaneseGroup objects: first one group per restricted reading, in document order,
        /// then at most one group of the remaining forms.
        /// </summary>
        public System.Collections.ArrayList JAPANESEgroups; //1..3 per entry (ja) kanji/kana
        /// <summary>
        /// Holds EnglishGroup objects, one per sense element, in document order.
        /// </summary>
        public System.Collections.ArrayList ENGLISHgroups; //1..20 per entry (en) Gloss:s    
        
        #endregion


        /// <summary>
        /// Entry must be a well-formed XML string whose root holds r_ele, k_ele and sense elements,
        /// or LoadXml throws an XmlException before either list is filled.
        /// </summary>
        public ParserObjectClass(string Entry)
		{
			JAPANESEgroups = new System.Collections.ArrayList();
			ENGLISHgroups = new System.Collections.ArrayList();

			//... create document
            System.Xml.XmlDocument Doc = new System.Xml.XmlDocument();
            // With no resolver, external DTDs and entities named in the entry are not fetched.
            Doc.XmlResolver = null;
			Doc.LoadXml(Entry);

			//... get the root element
            System.Xml.XmlElement Root = Doc.DocumentElement;

			// JAPANESE ENTRY SECTION
			//-----------------------------------------------------------------__
			{		
                System.Xml.XmlElement c;
                System.Xml.XmlElement b;
				KanaKanji kk;
				JapaneseGroup jg;

                // Keep track of kanji-w/reading so duplicates are not displayed.
                System.Collections.Hashtable keys_used = new System.Collections.Hashtable(); 

				// Process each of the repeated r_ele (reading element) elements.
                // keys_used records every kana and kanji text placed in a restricted group. The
                // second pass reads it to decide what is left over.
                foreach (System.Xml.XmlElement reading in Root.GetElementsByTagName("r_ele"))
                {
                    // Only readings that carry re_restr start their own group here. Every other
                    // reading waits for the leftover pass below.
                    if (reading.GetElementsByTagName("re_restr").Count > 0)
                    {
                        jg = new JapaneseGroup();
                        // The indexer returns the first reb child. If a reading has no reb, b is
                        // null and InnerText throws, so every r_ele needs a reb.
                        b = reading["reb"];
                        kk = new KanaKanji();

                        // Read in the Kana-only element
                        kk.Text = b.InnerText.Trim();
                        // Only the key's presence matters. The stored value 1 is never read, and
                        // the leftover pass tests for null.
                        keys_used[kk.Text] = 1;


                        foreach (System.Xml.XmlElement info in reading.GetElementsByTagName("re_inf"))
                        {
                            kk.Comment.Add(info.InnerText.Trim());
                        }

                        if (reading.GetElementsByTagName("re_nokanji").Count > 0)
                        {
                            kk.Comment.Add("Not the true reading of the kanji");
                        }
                        // The reading goes in first and alone, so each restricted group holds
                        // exactly one kana form.
                        jg.KanaList.Add(kk);

                        // Look up the entries in k_ele that are restricted by this one, by traversing the k_ele sections
                        foreach (System.Xml.XmlElement restriction in reading.GetElementsByTagName("re_restr"))
                        {
                            // Every k_ele is scanned for each re_restr, and kanji are matched by
                            // trimmed text. Example: a reading with re_restr A and B, in an entry
                            // with kanji A, B and C, gives a group with kanji A and B, and C is
                            // left for the final group. A re_restr that names no keb adds nothing.
                            // A kanji named by two readings appears in both groups.
                            foreach (System.Xml.XmlElement kanji in Root.GetElementsByTagName("k_ele"))
                            {
                                // A k_ele without a keb would make c null and InnerText throw
                                // here.
                                c = kanji["keb"];
                                if ((c.InnerText.Trim() == restriction.InnerText.Trim()))
                                {
                                    // Kanji form that is restricted by the current Kana-only grp.                
                                    kk = new KanaKanji();
                                    kk.Text = c.InnerText.Trim();
                                    // Marking the kanji keeps it out of the leftover group built
                                    // below.
                                    keys_used[kk.Text] = 1;

                                    //... store the comments in the object class
                                    foreach (System.Xml.XmlElement info in kanji.GetElementsByTagName("ke_inf"))
                                    {
                                        kk.Comment.Add(info.InnerText.Trim());
                                    }
                                    jg.KanjiList.Add(kk);
                                } //end if

                            } //end foreach k_ele
                        } //end foreach re_restr
                        // The group is added even when no kanji matched, and then it holds only
                        // the reading.
                        JAPANESEgroups.Add(jg);
                    } //end if re_restr > 0
                } //end foreach r_ele

				// Deal with unrestricted Kana-Only and Kanji only grouped readings/entries separately.
				jg = new JapaneseGroup();
                {
                    // A single fresh group collects the leftovers from both loops, so every
                    // unrestricted reading ends up beside every unrestricted kanji.
                    foreach (System.Xml.XmlElement reading in Root.GetElementsByTagName("r_ele"))
                    {
                        b = reading["reb"];

                        // The Hashtable indexer returns null for a missing key instead of
                        // throwing, so null means this text was not placed in a restricted group.
                        // This pass adds nothing to keys_used.
                        if ((keys_used[b.InnerText.Trim()] == null))
                        {
                            kk = new KanaKanji();
                            kk.Text = b.InnerText.Trim();

                            foreach (System.Xml.XmlElement info in reading.GetElementsByTagName("re_inf"))
                            {
                                kk.Comment.Add(info.InnerText.Trim());
                            }

                            // Leftover readings get the same comments as restricted ones, so both
                            // paths render alike.
                            if (reading.GetElementsByTagName("re_nokanji").Count > 0)
                            {
                                kk.Comment.Add("Not the true reading of the kanji");
                            }

                            jg.KanaList.Add(kk);
                        }
                    } //end foreach r_ele

                    foreach (System.Xml.XmlElement kanji in Root.GetElementsByTagName("k_ele"))
                    {
                        c = kanji["keb"];

                        // Kanji that no re_restr named land here, together with all the leftover
                        // readings gathered above.
                        if ((keys_used[c.InnerText.Trim()] == null))
                        {
                            kk = new KanaKanji();
                            kk.Text = c.InnerText.Trim();

                            foreach (System.Xml.XmlElement info in kanji.GetElementsByTagName("ke_inf"))
                            {
                                kk.Comment.Add(info.InnerText.Trim());
                            }
                            jg.KanjiList.Add(kk);
                        } //end if
                    } //end foreach k_ele
                }

                // An empty leftover group is skipped. This happens when every reading had re_restr
                // and every kanji was matched by one.
                if (jg.KanjiList.Count > 0 || jg.KanaList.Count > 0)
                {
                    JAPANESEgroups.Add(jg);
                } //end sum grouped lists > 0
			} // end JAPANESE ENTRY SECTION

			// ENGLISH ENTRY SECTION
			//-----------------------------------------------------------------__
            if (Root.GetElementsByTagName("sense").Count > 0)
            {
                // Process all of the senses within the entry.
                // GetElementsByTagName searches all descendants of the root in document order.
                // Sense numbering in the HTML follows this order.
                foreach (System.Xml.XmlElement sense in Root.GetElementsByTagName("sense"))
                {
                    MakeEnglishEntry(sense);
                }
            } // end ENGLISH ENTRY SECTION
		} // end constructor
	
		//............................................................
        //............................................................
        //---------------SUBROUTINES-------------------
        //............................................................
        //............................................................
		void MakeEnglishEntry(XmlElement root)
		{
            // Builds one EnglishGroup from a single sense element and appends it. Every search
            // below is limited to that sense's descendants.
            EnglishGroup eg = new EnglishGroup();

            // Pick up glosses
            foreach (System.Xml.XmlElement gloss in root.GetElementsByTagName("gloss"))
            {
                eg.Gloss.Add(gloss.InnerText.Trim());
            }

            // Pick up parts-of-speech
            // pos, misc and s_inf texts all go into Comment in that order, so part of speech is
            // listed first when rendered.
            foreach (System.Xml.XmlElement pos in root.GetElementsByTagName("pos"))
            {
                eg.Comment.Add(pos.InnerText.Trim());
            }

            foreach (System.Xml.XmlElement misc in root.GetElementsByTagName("misc"))
            {
                eg.Comment.Add(misc.InnerText.Trim());
            }

            foreach (System.Xml.XmlElement info in root.GetElementsByTagName("s_inf"))
            {
                eg.Comment.Add(info.InnerText.Trim());
            }

            // xref and ant texts share XRef, xrefs first, so later they cannot be told apart.
            foreach (System.Xml.XmlElement xref in root.GetElementsByTagName("xref"))
            {
                eg.XRef.Add(xref.InnerText.Trim());
            }

            foreach (System.Xml.XmlElement ant in root.GetElementsByTagName("ant"))
            {
                eg.XRef.Add(ant.InnerText.Trim());
            }

            // Pick up examples
            foreach (System.Xml.XmlElement example in root.GetElementsByTagName("example"))
            {
                eg.Example.Add(example.InnerText.Trim());
            }

            // The group is appended even when the sense has no gloss.
            ENGLISHgroups.Add(eg);
		} // end MakeEnglishEntry

        /// <summary>
        /// Used to store the kanji and kana forms of a group.
        /// </summary>
        public class JapaneseGroup
        {
            /// <summary>
            /// Both lists hold KanaKanji objects.
            /// </summary>
            public System.Collections.ArrayList KanjiList;
            public System.Collections.ArrayList KanaList;

            public JapaneseGroup()
            {
                KanjiList = new System.Collections.ArrayList();
                KanaList = new System.Collections.ArrayList();
            }

        } //end class JapaneseGroup

        /// <summary>
        /// Used to store an English meaning.
        /// </summary>
        public class EnglishGroup
        {
            /// <summary>
            /// Gloss holds gloss texts. Comment holds pos, misc and s_inf texts. XRef holds xref
            /// and ant texts. Example holds example texts. All of them are trimmed.
            /// </summary>
            public System.Collections.ArrayList Gloss;
            public System.Collections.ArrayList Comment;
            public System.Collections.ArrayList XRef;
            public System.Collections.ArrayList Example;

            public EnglishGroup()
            {
                Gloss = new System.Collections.ArrayList();
                Comment = new System.Collections.ArrayList();
                XRef = new System.Collections.ArrayList();
                Example = new System.Collections.ArrayList();
            }
        } //end class EnglishGroup
       
        /// <summary>
        /// Used to store a kanji or kana form with its comments.
        /// </summary>
        public class KanaKanji
        {
            /// <summary>
            /// Text is the trimmed keb or reb. Comment holds the ke_inf or re_inf texts, plus the
            /// note added for re_nokanji.
            /// </summary>
            public string Text;
            public System.Collections.ArrayList Comment;

            public KanaKanji()
            {
                // Text stays null until the parser sets it.
                Comment = new System.Collections.ArrayList();
            }
        } 
	} // end ParserObjectClass
}
