/*
 * Holds a fixed table of JMdict-style codes mapped to English descriptions, plus three lists that
 * sort some of those codes into noun, verb and adjective classes. The constructor fills the table
 * and the lists side by side, so after construction every code in a list also has a description.
 * Get and Search turn a code into its description. GetEntryType scans entry text for codes written
 * as "&code;" and combines the classes it finds, and RemoveCodes strips every known "&code;" from
 * a string.
 */
using System;
using System.Collections;
using System.Linq;

namespace OmegaJi {
    /// <summary>
    /// This class is used to transfer the various codes used in JMdict to descriptions, and vice versa.
    /// </summary>
    public class CodesClass {
        /// <summary>
        /// Maps each code string to its description string. Keys compare case-sensitively, so pairs
        /// such as "uK" and "uk", or "iK" and "ik", are separate entries.
        /// </summary>
        public System.Collections.Hashtable Codes;
        /// <summary>
        /// Each list holds bare code names without "&amp;" or ";". GetEntryType wraps them in those
        /// delimiters before searching, and a code that is in none of the three lists is never
        /// classified.
        /// </summary>
        public System.Collections.ArrayList Noun, Verb, Adjective;

        /// <summary>
        /// Each code's description is stored first, and when the code belongs to a class its name
        /// is added to the matching list straight after. Extending the table for a classified code
        /// therefore takes both lines.
        /// </summary>
        public CodesClass () {
            Codes = new System.Collections.Hashtable();
            Noun = new System.Collections.ArrayList();
            Verb = new System.Collections.ArrayList();
            Adjective = new System.Collections.ArrayList();
            Codes["MA"] = (object)"martial arts term";
            Codes["X"] = (object)"rude or X-rated term";
            Codes["abbr"] = (object)"abbreviation";
            // All five "adj" codes go into Adjective, including "adj-no", whose description calls
            // it a noun. An entry marked only "&adj-no;" is therefore reported as an adjective,
            // not a noun.
            Codes["adj"] = (object)"adjective (keiyoushi)";
            Adjective.Add((object)"adj");
            Codes["adj-na"] = (object)"adjectival noun or quasi-adjective (keiyodoshi)";
            Adjective.Add((object)"adj-na");
            Codes["adj-no"] = (object)"noun which may take the genitive case particle \"no\"";
            Adjective.Add((object)"adj-no");
            Codes["adj-pn"] = (object)"pre-noun adjectival (rentaishi)";
            Adjective.Add((object)"adj-pn");
            Codes["adj-t"] = (object)"\"taru\" adjective";
            Adjective.Add((object)"adj-t");
            Codes["adv"] = (object)"adverb (fukushi)";
            Codes["adv-to"] = (object)"adverb taking the \"to\" particle";
            Codes["arch"] = (object)"archaism";
            Codes["ateji"] = (object)"ateji (phonetic) reading";
            // "aux", "aux-v" and "aux-adj" get descriptions but join no list, so GetEntryType
            // finds no class for them.
            Codes["aux"] = (object)"auxiliary";
            Codes["aux-v"] = (object)"auxiliary verb";
            Codes["aux-adj"] = (object)"auxiliary adjective";
            Codes["Buddh"] = (object)"Buddhist term";
            Codes["chn"] = (object)"children\"s language";
            Codes["col"] = (object)"colloquialism";
            Codes["comp"] = (object)"computer terminology";
            Codes["conj"] = (object)"conjunction";
            Codes["ctr"] = (object)"counter";
            Codes["derog"] = (object)"derogatory";
            Codes["eK"] = (object)"exclusively kanji";
            Codes["exp"] = (object)"Expression (phrase, clause, etc.)";
            Codes["fam"] = (object)"familiar language";
            Codes["fem"] = (object)"female term or language";
            Codes["food"] = (object)"food term";
            Codes["geom"] = (object)"geometry term";
            Codes["gikun"] = (object)"gikun (meaning) reading";
            Codes["hon"] = (object)"honorific or respectful (sonkeigo) language";
            Codes["hum"] = (object)"humble (kenjougo) language";
            Codes["iK"] = (object)"contains irregular kanji usage";
            Codes["id"] = (object)"idiomatic expression";
            Codes["ik"] = (object)"contains irregular kana usage";
            Codes["int"] = (object)"interjection (kandoushi)";
            Codes["io"] = (object)"irregular okurigana usage";
            Codes["iv"] = (object)"irregular verb";
            Verb.Add((object)"iv");
            Codes["ling"] = (object)"linguistics terminology";
            Codes["m-sl"] = (object)"manga slang";
            Codes["male"] = (object)"male term or language";
            Codes["male-sl"] = (object)"male slang";
            Codes["math"] = (object)"mathematics";
            Codes["mil"] = (object)"military";
            // The five "n" codes join Noun. Matching uses the full "&code;" form, so "&n;" is not
            // found inside "&n-adv;".
            Codes["n"] = (object)"noun (common) (futsuumeishi)";
            Noun.Add((object)"n");
            Codes["n-adv"] = (object)"adverbial noun (fukushitekimeishi)";
            Noun.Add((object)"n-adv");
            Codes["n-suf"] = (object)"noun, used as a suffix";
            Noun.Add((object)"n-suf");
            Codes["n-pref"] = (object)"noun, used as a prefix";
            Noun.Add((object)"n-pref");
            Codes["n-t"] = (object)"noun (temporal) (jisoumeishi)";
            Noun.Add((object)"n-t");
            Codes["num"] = (object)"numeric";
            Codes["oK"] = (object)"word containing out-dated kanji";
            Codes["obs"] = (object)"obsolete term";
            Codes["obsc"] = (object)"obscure term";
            Codes["ok"] = (object)"out-dated or obsolete kana usage";
            Codes["pol"] = (object)"polite (teineigo) language";
            Codes["pref"] = (object)"prefix";
            Codes["prt"] = (object)"particle";
            Codes["physics"] = (object)"physics terminology";
            Codes["rare"] = (object)"rare";
            Codes["sens"] = (object)"sensitive";
            Codes["sl"] = (object)"slang";
            Codes["suf"] = (object)"suffix";
            Codes["uK"] = (object)"word usually written using kanji alone";
            Codes["uk"] = (object)"word usually written using kana alone";
            Codes["v1"] = (object)"Ichidan verb";
            Verb.Add((object)"v1");
            Codes["v5"] = (object)"Godan verb (not completely classified)";
            Verb.Add((object)"v5");
            Codes["v5aru"] = (object)"Godan verb - -aru special class";
            Verb.Add((object)"v5aru");
            Codes["v5b"] = (object)"Godan verb with \"bu\" ending";
            Verb.Add((object)"v5b");
            Codes["v5g"] = (object)"Godan verb with \"gu\" ending";
            Verb.Add((object)"v5g");
            Codes["v5k"] = (object)"Godan verb with \"ku\" ending";
            Verb.Add((object)"v5k");
            Codes["v5k-s"] = (object)"Godan verb - Iku/Yuku special class";
            Verb.Add((object)"v5k-s");
            Codes["v5m"] = (object)"Godan verb with \"mu\" ending";
            Verb.Add((object)"v5m");
            Codes["v5n"] = (object)"Godan verb with \"nu\" ending";
            Verb.Add((object)"v5n");
            Codes["v5r"] = (object)"Godan verb with \"ru\" ending";
            Verb.Add((object)"v5r");
            Codes["v5r-i"] = (object)"Godan verb with \"ru\" ending (irregular verb)";
            Verb.Add((object)"v5r-i");
            Codes["v5s"] = (object)"Godan verb with \"su\" ending";
            Verb.Add((object)"v5s");
            Codes["v5t"] = (object)"Godan verb with \"tsu\" ending";
            Verb.Add((object)"v5t");
            Codes["v5u"] = (object)"Godan verb with \"u\" ending";
            Verb.Add((object)"v5u");
            Codes["v5u-s"] = (object)"Godan verb with \"u\" ending (special class)";
            Verb.Add((object)"v5u-s");
            Codes["v5uru"] = (object)"Godan verb - Uru old class verb (old form of Eru)";
            Verb.Add((object)"v5uru");
            // "vi" and "vt" describe transitivity rather than a conjugation class, yet they also
            // join Verb, so an entry carrying only "&vt;" still counts as a verb.
            Codes["vi"] = (object)"intransitive verb";
            Verb.Add((object)"vi");
            Codes["vk"] = (object)"Kuru verb - special class";
            Verb.Add((object)"vk");
            Codes["vn"] = (object)"irregular nu verb";
            Verb.Add((object)"vn");
            // "vs" joins Verb even though its description speaks of a noun or participle. An entry
            // with both "&n;" and "&vs;" is reported as Noun and Verb.
            Codes["vs"] = (object)"noun or participle which takes the aux. verb suru";
            Verb.Add((object)"vs");
            Codes["vs-s"] = (object)"suru verb - special class";
            Verb.Add((object)"vs-s");
            Codes["vs-i"] = (object)"suru verb - irregular";
            Verb.Add((object)"vs-i");
            Codes["vz"] = (object)"zuru verb - (alternative form of -jiru verbs)";
            Verb.Add((object)"vz");
            Codes["vt"] = (object)"transitive verb";
            Verb.Add((object)"vt");
            Codes["vulg"] = (object)"vulgar expression or word";
        }

        /// <summary>
        /// Supply the code, and get its description back. 
        /// Example: Get("v5uru"); Result: "Godan verb - Uru old class verb (old form of Eru)";
        /// </summary>
        public string Get (string Code) {
            // Returns null, not an empty string, for a code that is not a key, because the
            // Hashtable indexer gives null for a missing key. The lookup is exact and
            // case-sensitive.
            return Codes[Code] as string;
        }

        /// <summary>
        /// Supply a code, and get back the description stored under the first entry that contains it in the "&amp;code;" form.
        /// Returns an empty string if nothing matches.
        /// </summary>
        public string Search (string Code) {
            // No key contains "&" or ";", so a wrapped key can contain the wrapped code only when
            // the two are equal. This makes the method an exact lookup of the trimmed code, and
            // key enumeration order cannot change the result. Example: Search(" v5k ") trims to
            // "v5k" and returns the "ku" ending description, while Search("v5") matches only the
            // key "v5".
            foreach (string entry in Codes.Keys) {
                if (("&" + entry + ";").Contains("&" + Code.Trim() + ";")) {
                    return Codes[entry] as string;
                }
            }
            return "";
        }

        /// <summary>
        /// This enum is used to filter out verbs,nouns or adjectives. Usually you what you want.
        /// </summary>
        public enum EntryType {
            /// <summary>
            /// The values are distinct powers of two, so they combine with bitwise OR: 3 means Noun
            /// and Verb, 7 means all three, and 0 means none.
            /// </summary>
            Noun = 1,
            Verb = 2,
            Adjective = 4
        }

        /// <summary>
        /// Supply an entry, and it will tell you is it is a noun, a verb, and adjective, any combination of these three, or none.
        /// </summary>
        public EntryType GetEntryType (string Entry) {
            // Starts at 0, which no named member has, so an entry with no classified code returns
            // 0.
            EntryType result = 0;
            foreach (string noun in Noun) {
                // Each list is scanned in full, and a class bit is set once however many of its
                // codes appear. Example: "&n;&vs;&adj-no;" gives Noun|Verb|Adjective, value 7.
                if (Entry.Contains("&" + noun + ";")) {
                    result = result | EntryType.Noun;
                }
            }
            foreach (string verb in Verb) {
                if (Entry.Contains("&" + verb + ";")) {
                    result = result | EntryType.Verb;
                }
            }
            foreach (string adjective in Adjective) {
                if (Entry.Contains("&" + adjective + ";")) {
                    result = result | EntryType.Adjective;
                }
            }
            return result;
        }

        /// <summary>
        /// Supply a string, and it removes the codes that it find inside. Usefull in cases when you only need an English translations, without POS (part-of-speech) codes.
        /// </summary>
        public string RemoveCodes(string String) {
            // Every key is tried, and surrounding spaces are kept, so "&n; study" becomes "
            // study". Because each code is matched with its delimiters, removing "&n;" cannot cut
            // into "&n-adv;".
            foreach (object key in Codes.Keys) {
                String = String.Replace("&" + key + ";", "");
            }
            return String;
        }

    }
}
