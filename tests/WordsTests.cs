/*
 * The jobs of Words, one test each, then the branches of L that they rest on. All tests that assign
 * Words.Language stand in this one class, so xunit runs them one after another.
 */
using System;
using System.Globalization;
using System.Threading;
using Xunit;

namespace LorleLia
{
    public class WordsTests
    {
        [Fact]
        public void RussianComesStraightFromTheFirstArgument() {
            Words.Language = "ru";
            Assert.Equal("Сканировать", Words.L("Сканировать", "Scan"));
        }

        [Fact]
        public void EachTableTranslatesTheExactEnglishKey() {
            // Each row pairs a language code with the expected word, and GetLength(0) counts the
            // five rows.
            string[,] expected = { { "de", "Scannen" }, { "fr", "Analyser" }, { "sv", "Sök" }, { "it", "Analizza" }, { "es", "Escanear" } };
            for (int i = 0; i < expected.GetLength(0); i++) {
                Words.Language = expected[i, 0];
                Assert.Equal(expected[i, 1], Words.L("Сканировать", "Scan"));
            }
        }

        [Fact]
        public void PrefixTranslationKeepsItsTrailingSpace() {
            Words.Language = "sv";
            // The expected text has a single space before the 3, so the Swedish entry must keep
            // the trailing space of its English key.
            Assert.Equal("Hittade paket: 3", Words.L("Найдено пакетов: ", "Packages found: ") + 3);
        }

        [Fact]
        public void EnglishComesBackWhereNoTranslationFits() {
            // The invariant culture's two-letter name is "iv", so the test expects English back
            // for a code with no table.
            foreach (string code in new[] { "en", "ja", CultureInfo.InvariantCulture.TwoLetterISOLanguageName }) {
                Words.Language = code;
                Assert.Equal("Scan", Words.L("Сканировать", "Scan"));
            }
            Words.Language = "de";
            Assert.Equal("Export log", Words.L("Экспорт журнала", "Export log"));
            // A key that differs only in case is expected to find no German entry.
            Assert.Equal("scan", Words.L("сканировать", "scan"));
            // A null English argument is expected to throw, even though German has an entry for
            // this key.
            Assert.Throws<ArgumentNullException>(() => Words.L("Сканировать", null));
        }

        [Fact]
        public void LanguageStartsFromTheUiCultureOfTheFirstThreadAndFollowsAssignment() {
            // A new domain gets its own copy of the static state of Words, so the first read of
            // Language happens here under a UI culture the test controls.
            AppDomain fresh = AppDomain.CreateDomain("fresh", null, AppDomain.CurrentDomain.SetupInformation);
            try {
                // DoCallBack runs the static method inside the new domain, and the result comes
                // back through SetData and GetData.
                fresh.DoCallBack(TouchWordsFirstUnderSwedishInFinland);
                // Traced: "sv-FI" gives "sv" and "Sök", then assigning "de" gives "Scannen".
                Assert.Equal("sv Sök Scannen", fresh.GetData("seen"));
            } finally {
                AppDomain.Unload(fresh);
            }
        }

        static void TouchWordsFirstUnderSwedishInFinland() {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("sv-FI");
            AppDomain.CurrentDomain.SetData("seen", SeeWords());
        }

        static string SeeWords() {
            string first = Words.Language + " " + Words.L("Сканировать", "Scan");
            Words.Language = "de";
            return first + " " + Words.L("Сканировать", "Scan");
        }

        [Fact]
        public void LanguagesListsTheCodesACallerCanOffer() {
            // Assert.Equal compares the two sequences element by element, so the order of the
            // codes matters.
            Assert.Equal(new[] { "ru", "en", "de", "fr", "sv", "it", "es" }, Words.Languages);
        }
    }
}
