extern alias OzEngine;

using System.Reflection;
using Xunit;
using Book = OzEngine::oz.viewer.opt.ZKnzBook;
using Piece = OzEngine::TextExportItem;
using Row = OzEngine::oz.viewer.opt.ZBuz;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The bank-book print's page text: the text pieces a page's components give (rules, border
    /// marks, texts), grouped by their row position and ordered by x as the writer groups them,
    /// laid out as lines of characters (26 units a line, 5.2 a narrow character). The page's
    /// components and drawing surface need WPF and the Windows GDI, so the rows are given as the
    /// writer groups them.
    /// </summary>
    public class BankBookExportTests
    {
        private static Piece Rule(double x, double width, double thickness)
        {
            return new Piece(Piece.CLS_LINE) { xk1bQ = x, xl1bQ = width, xrrbQ = thickness };
        }

        private static Piece Border(double x)
        {
            return new Piece(Piece.CLS_LBR) { xk1bQ = x, xrrbQ = 0.5 };
        }

        private static Piece Text(int kind, double x, string text)
        {
            return new Piece(kind) { xk1bQ = x, xObbQ = text };
        }

        private static string Write(params (int y, Piece[] pieces)[] rows)
        {
            var map = new OzEngine::OZTreeMap<int, Row>();
            foreach (var (y, pieces) in rows)
            {
                var row = new Row();
                foreach (Piece p in pieces)
                {
                    p.xj1bQ = y;
                    row.m_compA.Add(p);
                    row.m_cls |= p.m_cls;
                }
                map.put(y, row);
            }
            var book = new Book(null, null, new OzEngine::oz.viewer.opt.OZCViewerOptBankbook(null));
            var args = new object[] { map, 26.0, 5.2, 0 };
            return (string)typeof(Book).GetMethod("ProcessRows", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(book, args);
        }

        // A boxed row: the rules print as '=' from the second thickness up and as '-' from the
        // first, the border marks as '|', the texts in their columns.
        [Fact]
        public void ABoxedRowPrintsAsRulesBordersAndText()
        {
            string page = Write(
                (0, new[] { Rule(0, 50, 0.5) }),
                (26, new[] { Border(0), Text(Piece.CLS_TBR, 10, "Name"), Text(Piece.CLS_CBR, 50, "12"), Border(50) }),
                (52, new[] { Rule(0, 50, 0.25), Rule(60, 10, 0.1) }));
            Assert.Equal("==========\r\n\r\n| Name 12 |\r\n----------", page);
        }

        // Text from x starts there, centred text spreads around it, ending text ends there.
        [Theory]
        [InlineData(Piece.CLS_TBR, "     AB")]
        [InlineData(Piece.CLS_RBR, "    AB")]
        [InlineData(Piece.CLS_CBR, "   AB")]
        public void TextKindsPlaceTheTextAroundItsX(int kind, string expected)
        {
            Assert.Equal(expected, Write((0, new[] { Text(kind, 27, "AB") })));
        }
    }
}
