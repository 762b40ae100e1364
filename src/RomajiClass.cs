using System;
using System.Collections;
using System.Text;

namespace OmegaJi {

    /// <summary>
    /// Turns Hepburn romaji into hiragana or katakana. Kana, kanji and letters that don't form a syllable yet stay as they are.
    /// </summary>
    public class RomajiClass {
        private static Hashtable Table = new Hashtable();

        static RomajiClass () {
            // Each row: the romaji syllables, then their kana, the same number of characters each.
            string[] rows = {
                "a i u e o", "あいうえお",
                "ka ki ku ke ko", "かきくけこ",
                "ga gi gu ge go", "がぎぐげご",
                "sa shi su se so", "さしすせそ",
                "za ji zu ze zo", "ざじずぜぞ",
                "ta chi tsu te to", "たちつてと",
                "da de do", "だでど",
                "na ni nu ne no", "なにぬねの",
                "ha hi fu he ho", "はひふへほ",
                "ba bi bu be bo", "ばびぶべぼ",
                "pa pi pu pe po", "ぱぴぷぺぽ",
                "ma mi mu me mo", "まみむめも",
                "ya yu yo", "やゆよ",
                "ra ri ru re ro", "らりるれろ",
                "wa wo", "わを",
                "kya kyu kyo", "きゃきゅきょ",
                "gya gyu gyo", "ぎゃぎゅぎょ",
                "sha shu sho", "しゃしゅしょ",
                "ja ju jo", "じゃじゅじょ",
                "cha chu cho", "ちゃちゅちょ",
                "nya nyu nyo", "にゃにゅにょ",
                "hya hyu hyo", "ひゃひゅひょ",
                "bya byu byo", "びゃびゅびょ",
                "pya pyu pyo", "ぴゃぴゅぴょ",
                "mya myu myo", "みゃみゅみょ",
                "rya ryu ryo", "りゃりゅりょ"
            };
            for (int r = 0; r < rows.Length; r += 2) {
                string[] romaji = rows[r].Split(' ');
                int size = rows[r + 1].Length / romaji.Length;
                for (int i = 0; i < romaji.Length; i++) {
                    Table[romaji[i]] = rows[r + 1].Substring(i * size, size);
                }
            }
        }

        /// <summary>
        /// Example: ToKana("kitte", false) gives "きって", ToKana("ko-hi-", true) gives "コーヒー", ToKana("hon", false) gives "ほn".
        /// </summary>
        public static string ToKana (string text, bool katakana) {
            string lower = text.ToLower();
            StringBuilder result = new StringBuilder();
            int i = 0;
            while (i < text.Length) {
                char c = lower[i];
                char next = i + 1 < lower.Length ? lower[i + 1] : ' ';
                bool consonant = c >= 'a' && c <= 'z' && "aiueo".IndexOf(c) < 0;
                string kana = null;
                int used = 1;
                if (c == 'n' && (next == 'n' || next == '\'')) {
                    kana = "ん";
                    used = 2;
                }
                else if (c == 'n' && next >= 'a' && next <= 'z' && "aiueoy".IndexOf(next) < 0) {
                    kana = "ん";
                }
                else if (c == '-') {
                    kana = "ー";
                }
                else if (consonant && c == next) {
                    kana = "っ";
                }
                else {
                    used = Math.Min(3, text.Length - i);
                    while (used > 0 && (kana = Table[lower.Substring(i, used)] as string) == null) {
                        used--;
                    }
                }

                if (kana == null) {
                    result.Append(text[i]);
                    i++;
                    continue;
                }
                foreach (char k in kana) {
                    // The katakana block lies 0x60 above the hiragana one.
                    result.Append(katakana && k >= 'ぁ' && k <= 'ゖ' ? (char)(k + 0x60) : k);
                }
                i += used;
            }
            return result.ToString();
        }
    }
}
