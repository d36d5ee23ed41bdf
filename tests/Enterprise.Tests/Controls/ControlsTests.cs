/*
 * Exercises the helpers behind the framework's input controls. These cover parsing, normalizing
 * and formatting account numbers by AccountFormat; choosing one of several found accounts by
 * SelectPriorityFormat; and sorting account numbers. They also cover picking and filtering rows by
 * a property path, reading and writing dates through a mask, and the record state after an edit.
 * Only ISINSearchServiceTests touches shared settings: it points the framework's service address
 * at a local TestHttpServer and restores the saved values in Dispose, which xUnit calls after each
 * test. That is why it sits in the "Framework settings" collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALDETRO.UIFramework.DataModel.Properties;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS;
using Xunit;

namespace Enterprise.Tests
{
    public class AccountNumberFormatTests
    {
        [Fact]
        public void TypedAccountNumberIsHandedToTheServiceInTheFormatsForm()
        {
            // Digits typed without hyphens are split from the right. AccountNo takes the last four
            // as the sequence (123456789 gives 12345-6789). AccountNo_642 takes a two-digit
            // category after a four-digit sequence (12345678901 gives 12345-6789-01).
            Assert.Equal("12345-6789", AccountNumberFormat.Normalize(AccountFormat.AccountNo, "123456789"));
            Assert.Equal("12345-6789-01", AccountNumberFormat.Normalize(AccountFormat.AccountNo_642, "12345678901"));
        }

        /// <summary>
        /// Where there are hyphens, they decide the parts. Otherwise the trimmed text is cut from
        /// the right, so "1234567801" under F6_4_2 gives 1234, 5678 and 01. Formats without a
        /// category leave Accacd null.
        /// </summary>
        [Theory]
        [InlineData(AccountFormat.AccountNo, "100-05", "100", "05", null)]
        [InlineData(AccountFormat.AcopnoAcopseq, " 123456789 ", "12345", "6789", null)]
        [InlineData(AccountFormat.F6_4_2, "123-4567-01", "123", "4567", "01")]
        [InlineData(AccountFormat.F6_4_2, "1234567801", "1234", "5678", "01")]
        [InlineData(AccountFormat.ACOPNO__ACOPSEQ, "123-4567-01", "123", "4567", "01")]
        public void NumbersAreSplitAtHyphensOrFromTheRight(AccountFormat format, string text, string acopno, string acopseq, string accacd)
        {
            AccountNumberParts p = AccountNumberFormat.Parse(format, text);

            Assert.Equal(acopno, p.Acopno);
            Assert.Equal(acopseq, p.Acopseq);
            Assert.Equal(accacd, p.Accacd);
        }

        /// <summary>
        /// Parse returns null when the text cannot form a number of the format. That happens when
        /// the number part is missing, a part is not all digits, a double hyphen leaves an empty
        /// part, or a required category is absent. It also happens when the format does no
        /// splitting or the text is blank.
        /// </summary>
        [Theory]
        [InlineData(AccountFormat.AccountNo, "12345-6789", "12345")]
        [InlineData(AccountFormat.AccountNo, "6789", null)]          // only a sequence
        [InlineData(AccountFormat.AccountNo_642, "456701", null)]    // only sequence and category
        [InlineData(AccountFormat.AccountNo, "12a45-6789", null)]
        [InlineData(AccountFormat.AccountNo, "1--2", null)]
        [InlineData(AccountFormat.AccountNo_642, "1-2", null)]       // the category is missing
        [InlineData(AccountFormat.NoFormatting, "123456789", null)]  // taken as typed
        [InlineData(AccountFormat.AccountNo, "  ", null)]
        public void OnlyTextThatMakesANumberOfTheFormatIsSplit(AccountFormat format, string text, string acopno)
        {
            // The null-conditional lets an expected null cover a null result from Parse without
            // throwing.
            Assert.Equal(acopno, AccountNumberFormat.Parse(format, text)?.Acopno);
        }

        [Fact]
        public void UnformattedAndUnparsableTextGoesToTheServiceTrimmed()
        {
            // With no format, or when Parse fails (as "abc" does under AccountNo), Normalize
            // returns the text only trimmed, with its hyphens kept.
            Assert.Equal("9-9", AccountNumberFormat.Normalize(AccountFormat.NONE, " 9-9 "));
            Assert.Equal("abc", AccountNumberFormat.Normalize(AccountFormat.AccountNo, "abc "));
        }

        /// <summary>
        /// Format joins the parts with hyphens. A null category is dropped without leaving a
        /// trailing hyphen, NoFormatting joins the parts with no hyphen, and all-null parts give an
        /// empty string.
        /// </summary>
        [Theory]
        [InlineData(AccountFormat.AccountNo, "100", "05", "01", "100-05")]
        [InlineData(AccountFormat.AccountNo_642, "100", "05", "01", "100-05-01")]
        [InlineData(AccountFormat.AccountNo_642, "100", "05", null, "100-05")]
        [InlineData(AccountFormat.NoFormatting, "100", "05", null, "10005")]
        [InlineData(AccountFormat.AccountNo, null, null, null, "")]
        public void PartsAreShownInTheFormat(AccountFormat format, string acopno, string acopseq, string accacd, string expected)
        {
            Assert.Equal(expected, AccountNumberFormat.Format(format, acopno, acopseq, accacd));
        }
    }

    public class AccountSelectionTests
    {
        /// <summary>
        /// Two rows share the number prefix 100 and two share the name Lee, so a name match can be
        /// ambiguous.
        /// </summary>
        private static readonly string[][] Found =
        {
            new[] { "100-0001", "Kim" },
            new[] { "100-0002", "Lee" },
            new[] { "200-0001", "Lee" },
        };

        private static int Choose(SelectPriorityFormat priority, string typed, Func<string[], bool> isSpecific = null)
        {
            // The selectors tell Choose that the account number is at index 0 of each row and the
            // name at index 1.
            return AccountSelection.Choose(Found, priority, typed, a => a[0], a => a[1], isSpecific);
        }

        /// <summary>
        /// Choose returns the chosen index or -1. Default picks nothing among several rows, and
        /// SELECT_FIRST takes index 0. Account matches the typed digits against the number
        /// regardless of its hyphen (1000002 finds 100-0002 at 1). AccountName matches regardless
        /// of case (kim finds 0), but only when exactly one row has the name.
        /// </summary>
        [Theory]
        [InlineData(SelectPriorityFormat.Default, "1000001", -1)]
        [InlineData(SelectPriorityFormat.SELECT_FIRST, "", 0)]
        [InlineData(SelectPriorityFormat.Account, "1000002", 1)]
        [InlineData(SelectPriorityFormat.Account, "100-0003", -1)]
        [InlineData(SelectPriorityFormat.AccountName, "kim", 0)]
        [InlineData(SelectPriorityFormat.AccountName, "Lee", -1)]   // two accounts have that name
        public void ThePriorityDecidesWhichOfSeveralAccountsIsTaken(SelectPriorityFormat priority, string typed, int expected)
        {
            Assert.Equal(expected, Choose(priority, typed));
        }

        [Fact]
        public void SpecificPriorityTakesTheFirstSpecificAccount()
        {
            // SPECIFIC takes the first row the predicate accepts (index 2 here) and gives -1 when
            // none does.
            Assert.Equal(2, Choose(SelectPriorityFormat.SPECIFIC, "", a => a[0] == "200-0001"));
            Assert.Equal(-1, Choose(SelectPriorityFormat.SPECIFIC, "", a => false));
        }

        [Fact]
        public void OneAccountIsAlwaysTakenAndNoneNever()
        {
            // A single row is taken even under Default, and an empty list gives -1 even under
            // SELECT_FIRST.
            Assert.Equal(0, AccountSelection.Choose(new[] { "x" }, SelectPriorityFormat.Default, "", a => a, a => a, null));
            Assert.Equal(-1, AccountSelection.Choose(new string[0], SelectPriorityFormat.SELECT_FIRST, "", a => a, a => a, null));
        }
    }

    public class AccountSortComparerTests
    {
        [Fact]
        public void AccountNumbersSortByTheirPartsNumbers()
        {
            // The list mixes null, empty, non-numeric, two-part and three-part values.
            var values = new List<object> { "10-1", "abc", null, "9-1", "9-1-02", "9-1-01", "" };
            values.Sort(new JALDETROAccountSortComparer().Compare);

            // Parts are compared as numbers, so 9-1 comes before 10-1, which plain text order
            // would reverse. Null and empty come first, a number comes before its longer
            // extensions, and non-numeric text comes last.
            Assert.Equal(new object[] { null, "", "9-1", "9-1-01", "9-1-02", "10-1", "abc" }, values.ToArray());
        }
    }

    public class SearchResultsTests
    {
        public class Row
        {
            public string code { get; set; }
            public string name { get; set; }
            public Row inner { get; set; }
        }

        /// <summary>
        /// A01 and A02 share the prefix A0, and only the second row has a nested inner row.
        /// </summary>
        private static readonly List<object> Rows = new List<object>
        {
            new Row { code = "A01", name = "Alpha" },
            new Row { code = "A02", name = "Alpha Two", inner = new Row { code = "X" } },
            new Row { code = "B01", name = "Beta" },
        };

        [Fact]
        public void ARowIsTakenWhenItIsTheOnlyOneOrTheOneTyped()
        {
            // FindSingle returns the row whose property equals the typed text regardless of case
            // (a02 finds A02), or the only row of a one-row list whatever was typed. A prefix such
            // as A0, an empty key, or two equal matches give null.
            Assert.Same(Rows[1], SearchResults.FindSingle(Rows, "code", "a02"));
            Assert.Same(Rows[2], SearchResults.FindSingle(new List<object> { Rows[2] }, "code", "zzz"));
            Assert.Null(SearchResults.FindSingle(Rows, "code", "A0"));
            Assert.Null(SearchResults.FindSingle(Rows, "name", ""));
            Assert.Null(SearchResults.FindSingle(new List<object> { new Row { code = "A" }, new Row { code = "A" } }, "code", "A"));
        }

        [Fact]
        public void FilterKeepsTheRowsWhoseNameContainsTheKeyword()
        {
            // Filter keeps the rows whose property contains the keyword regardless of case; an
            // empty keyword keeps all three.
            Assert.Equal(new[] { Rows[0], Rows[1] }, SearchResults.Filter(Rows, "name", "alpha"));
            Assert.Equal(3, SearchResults.Filter(Rows, "name", "").Count);
        }

        [Fact]
        public void PathsWalkNestedPropertiesAndMissingOnesGiveNull()
        {
            // A dotted path is followed one property at a time. A null step (Rows[0] has no inner)
            // or an unknown name gives null rather than an exception.
            Assert.Equal("X", SearchResults.GetText(Rows[1], "inner.code"));
            Assert.Null(SearchResults.GetText(Rows[0], "inner.code"));
            Assert.Null(SearchResults.GetText(Rows[0], "nothing"));
        }
    }

    public class DateMaskTests
    {
        /// <summary>
        /// The mask gives the order of year, month and day. With the {LOC} prefix, digits without
        /// separators are read. A mask without a day gives the first of the month, and a null mask
        /// still reads a dotted date.
        /// </summary>
        [Theory]
        [InlineData("yyyy-mm-dd", "2024-01-31", 2024, 1, 31)]
        [InlineData("{LOC}yyyy-mm-dd", "20240131", 2024, 1, 31)]
        [InlineData("yyyy-mm", "2024-02", 2024, 2, 1)]
        [InlineData(null, "2024.12.05", 2024, 12, 5)]
        public void TypedDatesAreReadInTheMasksOrder(string mask, string text, int y, int m, int d)
        {
            DateTime date;
            Assert.True(DateMask.TryParse(mask, text, out date));
            Assert.Equal(new DateTime(y, m, d), date);
        }

        /// <summary>
        /// A date is taken only if it exists in the calendar (2024-02-29 does, 2024-02-30 does not)
        /// and matches the mask's length. Too short, too long, or a full date against a month mask
        /// all fail, as do non-digits in a field.
        /// </summary>
        [Theory]
        [InlineData("yyyy-mm-dd", "2024-02-29", true)]
        [InlineData("yyyy-mm-dd", "2024-02-30", false)]
        [InlineData("yyyy-mm-dd", "2024-13-01", false)]
        [InlineData("yyyy-mm-dd", "2024011", false)]
        [InlineData("yyyy-mm-dd", "202401311", false)]
        [InlineData("yyyy-mm", "2024-01-31", false)]
        [InlineData("yyyy-mm-dd", "2024-0a-31", false)]
        public void OnlyDatesThatFitTheMaskAreTaken(string mask, string text, bool taken)
        {
            DateTime date;
            Assert.Equal(taken, DateMask.TryParse(mask, text, out date));
        }

        [Fact]
        public void DatesAreShownInTheMask()
        {
            // Format drops the {LOC} prefix and writes zero-padded fields with the mask's own
            // separator.
            Assert.Equal("2024-01-05", DateMask.Format("{LOC}yyyy-mm-dd", new DateTime(2024, 1, 5)));
            Assert.Equal("2024/01", DateMask.Format("yyyy/mm", new DateTime(2024, 1, 5)));
            // IsEmpty is true while only spaces and separators remain and false once any field
            // holds digits.
            Assert.True(DateMask.IsEmpty("    -  -  "));
            Assert.False(DateMask.IsEmpty("2024-  -  "));
        }
    }

    public class RecordStateTests
    {
        [Fact]
        public void AnEditedRecordIsUpdatedUnlessItWasAddedOrDeleted()
        {
            // StateAfterEdit gives Updated for a null tag, a tag of another type, or a record in
            // Normal state. A NewAdded record becomes Added, and a Deleted record stays Deleted.
            Assert.Equal(RecordState.Updated, AdditionalDataRecordProperties.StateAfterEdit(null));
            Assert.Equal(RecordState.Updated, AdditionalDataRecordProperties.StateAfterEdit("other tag"));
            Assert.Equal(RecordState.Updated, AdditionalDataRecordProperties.StateAfterEdit(new AdditionalDataRecordProperties(RecordState.Normal, true)));
            Assert.Equal(RecordState.Added, AdditionalDataRecordProperties.StateAfterEdit(new AdditionalDataRecordProperties(RecordState.NewAdded, false)));
            Assert.Equal(RecordState.Deleted, AdditionalDataRecordProperties.StateAfterEdit(new AdditionalDataRecordProperties(RecordState.Deleted, false)));
        }
    }

    [Collection("Framework settings")]
    public class ISINSearchServiceTests : IDisposable
    {
        /// <summary>
        /// These are read when xUnit creates the instance for a test, so Dispose puts back whatever
        /// that test changed.
        /// </summary>
        private readonly string savedUrl = Settings.Default.WEB_SERVICE_URL;
        private readonly string savedServer = Settings.Default.WEB_SERVICE_IP_ADDRESS;

        public void Dispose()
        {
            Settings.Default["WEB_SERVICE_URL"] = savedUrl;
            Settings.Default.Set_WEB_SERVICE_IP_ADDRESS(savedServer);
        }

        [Fact]
        public void NameSearchAsksTheSecuritiesServiceAndReturnsItsRows()
        {
            using (var server = new TestHttpServer(r =>
                "<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>" +
                "<ns2:retrieveSecnInfoListsResponse xmlns:ns2=\"http://ws.secnsch.ismg.bis.safe.jaldetro/\">" +
                "<SecnInfoListsVO><isin>KR0000000001</isin><korSecnNm>First</korSecnNm></SecnInfoListsVO>" +
                "<SecnInfoListsVO><isin>KR0000000002</isin><korSecnNm>Second</korSecnNm></SecnInfoListsVO>" +
                "</ns2:retrieveSecnInfoListsResponse></S:Body></S:Envelope>"))
            {
                // The format takes the server address as {0} and the service name as {1}, which
                // yields the /webservices/ISMG.SecnSchWS path checked below.
                Settings.Default["WEB_SERVICE_URL"] = "http://{0}/webservices/{1}";
                Settings.Default.Set_WEB_SERVICE_IP_ADDRESS("127.0.0.1:" + server.Port);
                // The stored condition already holds an isin and a securities type.
                var service = new ISINSearchService { requestCondiVO = new SecnSchSchCondiVO { isin = "OLD", secnType = "1" } };

                var rows = (SecnInfoListsVO[])service.SearchByName("Fir");
                var request = server.Next();

                Assert.Equal("/webservices/ISMG.SecnSchWS", request.Path);
                Assert.Contains("<secnNm>Fir</secnNm>", request.Body);
                Assert.Contains("<secnType>1</secnType>", request.Body);
                // The name search sends the typed name and the stored secnType, but not the stored
                // isin.
                Assert.DoesNotContain("OLD", request.Body);
                Assert.Equal(new[] { "KR0000000001", "KR0000000002" }, rows.Select(x => x.isin).ToArray());
                // The returned rows work with FindSingle once cast to objects.
                Assert.Same(rows[1], SearchResults.FindSingle(rows.Cast<object>().ToList(), "isin", "KR0000000002"));
            }
        }
    }
}
