/*
 * Unit tests for the Obledor base library: empty-value conversions, date and number checks, CSV
 * export, natural sorting, translator fallbacks, the runtime error log, and AES, BCrypt and SHA
 * hashing. Each test calls static members or a small exporter object and asserts on the results.
 * The CSV and logging tests write files under the temp folder. Parallel runs are turned off for
 * the assembly because the logging test changes static RuntimeErrorLog settings that any other
 * running test would share.
 */
using System;
using System.IO;
using System.Linq;
using Obledor.AlphaNumericSorter;
using Obledor.Globalizer;
using Obledor.Helpers;
using Obledor.Logging;
using Obledor.Security;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obledor.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void ConversionsSwapOnlyTheEmptyValue()
        {
            Assert.Equal("x", Helpers.Helpers.ConvertNull(null, "x"));
            Assert.Equal(DBNull.Value, Helpers.Helpers.ConvertEmptyString("", DBNull.Value));
            // A non-zero value passes through unchanged; only zero is replaced.
            Assert.Equal(2.5m, Helpers.Helpers.ConvertZero(2.5m, "zero"));
            // DateTime.MinValue counts as the empty date.
            Assert.Equal("-", Helpers.Helpers.ConvertDate(DateTime.MinValue, "-"));
            // A real date comes out as day-month-year joined by dashes, so 5 March 2021 gives
            // 05-03-2021.
            Assert.Equal("05-03-2021", Helpers.Helpers.ConvertDate(new DateTime(2021, 3, 5), "-"));
        }

        [Fact]
        public void DateAndNumberChecks()
        {
            Assert.True(Helpers.Helpers.IsDate("03/05/2021"));
            Assert.False(Helpers.Helpers.IsDate(""));
            Assert.False(Helpers.Helpers.IsDate(null));
            Assert.False(Helpers.Helpers.IsDate("not a date"));
            Assert.True(Helpers.Helpers.IsNumeric("12"));
            Assert.False(Helpers.Helpers.IsNumeric("twelve"));
            // MinValue is treated as no birth date and gives -1.
            Assert.Equal(-1, Helpers.Helpers.GetAgeFromDOB(DateTime.MinValue));
            Assert.Equal(10, Helpers.Helpers.GetAgeFromDOB(DateTime.Today.AddYears(-10)));
            // A birth date one day after exactly ten years ago means the tenth birthday is still a
            // day away, so the age is 9.
            Assert.Equal(9, Helpers.Helpers.GetAgeFromDOB(DateTime.Today.AddYears(-10).AddDays(1)));
        }

        [Fact]
        public void CsvExporterWritesTitleFiltersHeadersAndRows()
        {
            // A Guid file name keeps separate runs from writing to the same file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            string created = null;
            var exporter = new Helpers.Helpers.CSVExporter
            {
                Title = "Samples", Filters = "Project: A;Owner: B", ColumnHeaders = "ID,Name",
                Data = new[] { "1,One", "2,Two" }, FilePath = path, OutputURL = "url"
            };
            // The event passes only the file name, not the full path, as the next assertion shows.
            exporter.CSVFileCreated += (name, url) => created = name;
            exporter.CreateCSVFile();
            Assert.Equal(Path.GetFileName(path), created);
            // The filter text is split on semicolons into one line per filter, placed between the
            // title and the headers.
            Assert.Equal(new[] { "Samples", "Project: A", "Owner: B", "ID,Name", "1,One", "2,Two" }, File.ReadAllLines(path));
            // no filters given: the other blocks are written all the same
            exporter.Filters = null;
            // The second export to the same path replaces the file rather than adding to it, since
            // only four lines remain.
            exporter.CreateCSVFile();
            Assert.Equal(new[] { "Samples", "ID,Name", "1,One", "2,Two" }, File.ReadAllLines(path));
            File.Delete(path);
        }

        [Fact]
        public void CsvExporterReportsAnUnwritablePath()
        {
            bool failed = false;
            // The folder does not exist, and the test passes only if CreateCSVFile raises
            // UnexpectedErrorOccurred instead of throwing.
            var exporter = new Helpers.Helpers.CSVExporter { Title = "", Filters = "", ColumnHeaders = "", FilePath = "/no/such/folder/x.csv" };
            exporter.UnexpectedErrorOccurred += () => failed = true;
            exporter.CreateCSVFile();
            Assert.True(failed);
        }

        [Fact]
        public void ExtensionConversionsTellEmptyFromBad()
        {
            // Punctuation and the double space do not add words, so the count is 2.
            Assert.Equal(2, "Hi.  Yes?".WordCount());
            // An empty string gives -1 while unparsable text gives 0, so callers can tell the two
            // apart.
            Assert.Equal(-1m, "".ToDecimal());
            Assert.Equal(0m, "abc".ToDecimal());
            Assert.Null("abc".ToNullableDouble());
            Assert.Null("".ToNullableDateTime());
            Assert.Equal(0, "x".ToInt32());
            // 300 is outside the byte range of 0 to 255, so it converts to 0.
            Assert.Equal(0, "300".ToByte());
        }

        [Fact]
        public void NaturalOrderPutsBox2BeforeBox10()
        {
            var names = new[] { "Box 10", "box 2", "Box 1", "Rack" }.ToList();
            // Case is ignored and digit runs are compared by value, so 2 sorts before 10.
            names.Sort(AlphanumericStringSort.Compare);
            Assert.Equal(new[] { "Box 1", "box 2", "Box 10", "Rack" }, names);
            // Leading zeros do not change a number's value in the comparison.
            Assert.Equal(0, AlphanumericStringSort.Compare("Box 02", "Box 2"));
        }
    }

    public class GlobalizerTests
    {
        [Fact]
        public void GetStringFallsBackAndFormats()
        {
            // An unknown key falls back to the given text, and {NEW_LINE} becomes CRLF.
            Assert.Equal("Line1\r\nLine2", Translator.GetString("missing.key", "Line1{NEW_LINE}Line2"));
            // The last argument is added after the formatted text, which is how the colon ends up
            // after the name.
            Assert.Equal("Hello Ann:", Translator.GetString("missing.key", "Hello {0}", "Ann", ":"));
            // Arguments can also come as an object array, and a null suffix adds nothing.
            Assert.Equal("1 of 2", Translator.GetString("missing.key", "{0} of {1}", new object[] { 1, 2 }, null));
            // A bad format string gives the raw fallback.
            Assert.Equal("Bad {x}", Translator.GetString("missing.key", "Bad {x}", "a", ":"));
            Assert.Equal("", Translator.GetString("missing.key", "", "a", ":"));
        }
    }

    public class LoggingTests
    {
        [Fact]
        public void WriteAppendsToTheMonthlyLog()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // Write only logs while LogErrors is on, so the test turns it on here and off again at
            // the end.
            RuntimeErrorLog.LogErrors = true;
            RuntimeErrorLog.LogFolder = folder;
            RuntimeErrorLog.Write(new InvalidOperationException("first"), "info");
            RuntimeErrorLog.Write(new InvalidOperationException("second"), "");
            string file = Directory.GetFiles(folder).Single();
            // The file name carries the year and month, so both writes land in one file.
            Assert.EndsWith("Runtime_Errors." + DateTime.Today.ToString("yyyyMM") + ".log", file);
            string text = File.ReadAllText(file);
            Assert.Contains("first", text);
            // The extra info is written after a tab.
            Assert.Contains("\tinfo", text);
            Assert.Contains("second", text);
            RuntimeErrorLog.LogErrors = false;
        }
    }

    public class SecurityTests
    {
        [Fact]
        public void AesRoundTripsWithDefaultAndGivenIV()
        {
            string cipher = AesEncrypter.EncryptString("secret pw");
            Assert.NotEqual("secret pw", cipher);
            Assert.Equal("secret pw", AesEncrypter.DecryptString(cipher));
            byte[] iv = AesEncrypter.GetAesIV();
            Assert.Equal("secret pw", AesEncrypter.DecryptString(AesEncrypter.EncryptString("secret pw", iv), iv));
            // Empty input is returned as an empty string rather than encrypted.
            Assert.Equal("", AesEncrypter.EncryptString(""));
            Assert.ThrowsAny<Exception>(() => AesEncrypter.DecryptString("not base64!"));
        }

        [Fact]
        public void BCryptVerifiesOnlyTheRightPassword()
        {
            string hash = BCrypter.GetHash("Admin#1");
            Assert.True(BCrypter.VerifyHash("Admin#1", hash));
            // The passwords differ only in case, and verification still fails.
            Assert.False(BCrypter.VerifyHash("admin#1", hash));
        }

        [Fact]
        public void ShaHashVerifiesWithItsSalt()
        {
            byte[] salt = { 1, 2, 3, 4, 5, 6, 7, 8 };
            string hash = SHAHasher.GetHashString("pw", SHAHasher.AlgorithmID.SHA256, salt);
            Assert.Equal(hash, SHAHasher.GetHashString("pw", SHAHasher.AlgorithmID.SHA256, salt));
            // No salt is passed to the check, yet it verifies the salted hash.
            Assert.True(SHAHasher.VerifyHashString("pw", SHAHasher.AlgorithmID.SHA256, hash));
            Assert.False(SHAHasher.VerifyHashString("pw2", SHAHasher.AlgorithmID.SHA256, hash));
            string randomSalted = SHAHasher.GetHashString("pw", SHAHasher.AlgorithmID.SHA512);
            Assert.True(SHAHasher.VerifyHashString("pw", SHAHasher.AlgorithmID.SHA512, randomSalted));
        }
    }
}
