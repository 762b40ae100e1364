/*
 * Tests run against one shared dictionary fixture: each looks up an entry by kana reading, wraps
 * it in a ResultClass and checks how readings are grouped, what score it gets, and how a code
 * lookup behaves. The Result helper is the only way entries are built here.
 */
using System;
using OmegaJi;
using Xunit;

namespace OmegaJi.Tests {

    /// <summary>
    /// xUnit gives every class in the "Dict" collection the same fixture instance and runs those
    /// classes one at a time.
    /// </summary>
    [Collection("Dict")]
    public class RulesTests {
        private readonly DictFixture F;

        public RulesTests (DictFixture f) {
            F = f;
        }

        private ResultClass Result (string reb) {
            // The entry is found by its offset for the reading in Kana.db, and GenerateHTML runs
            // before any test reads the result.
            ResultClass rc = new ResultClass(F.Dict, F.Offset("Kana.db", reb));
            rc.GenerateHTML();
            return rc;
        }

        [Fact]
        public void RestrictedReadingsGetTheirOwnGroupsAndTheRestShareOne () {
            ParserObjectClass pr = new ParserObjectClass(Result("さけ").Entry);
            // One row per expected group: its reading, then its kanji, where "" means the group
            // has no kanji.
            string[,] expected = { { "さけ", "酒" }, { "おさけ", "御酒" }, { "ささ", "" } };
            Assert.Equal(3, pr.JAPANESEgroups.Count);
            for (int g = 0; g < 3; g++) {
                ParserObjectClass.JapaneseGroup jg = (ParserObjectClass.JapaneseGroup)pr.JAPANESEgroups[g];
                Assert.Single(jg.KanaList);
                Assert.Equal(expected[g, 0], ((ParserObjectClass.KanaKanji)jg.KanaList[0]).Text);
                // An empty kanji cell becomes an expected count of 0, otherwise exactly 1.
                Assert.Equal(expected[g, 1] == "" ? 0 : 1, jg.KanjiList.Count);
                if (jg.KanjiList.Count > 0) {
                    Assert.Equal(expected[g, 1], ((ParserObjectClass.KanaKanji)jg.KanjiList[0]).Text);
                }
            }
        }

        [Fact]
        public void ScoreIsTheHighestNfOverReadingsAndKanji () {
            // 行く: kanji nf20, readings nf04 and nf30.
            ResultClass rc = Result("いく");
            rc.CalculateScore();
            Assert.Equal(96, rc.Score);
            // コーヒー has only gai1.
            rc = Result("コーヒー");
            rc.CalculateScore();
            // An entry whose only tag is gai1 scores 0.
            Assert.Equal(0, rc.Score);
        }

        [Fact]
        public void CodesSearchGivesTheDescriptionOfATrimmedCode () {
            CodesClass codes = new CodesClass();
            // The spaces around the code are trimmed before the lookup.
            Assert.Equal("Godan verb with \"ru\" ending", codes.Search(" v5r "));
            // An unknown code returns an empty string.
            Assert.Equal("", codes.Search("zzz"));
        }
    }
}
