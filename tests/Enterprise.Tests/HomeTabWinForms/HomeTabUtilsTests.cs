/*
 * Calls the static helpers of HomeTabUtils and the date-text string extensions directly, without
 * creating the tab. One helper shows a message box before it returns; a WinForms timer finds that
 * box among the open forms and closes it so the call can finish. The culture test sets the thread
 * culture and restores it in finally.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DraraLio.HomeTab;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The WinForms home tab's rules that run without its controls: the e-mail form check, the attachment
    /// check, and the date texts its notice grid shows.
    /// </summary>
    public class HomeTabUtilsTests
    {
        /// <summary>
        /// A quoted local part and a bracketed IP domain are accepted, while a domain without a dot
        /// is rejected.
        /// </summary>
        [Theory]
        [InlineData("kim.minsu@example.co.kr", true)]
        [InlineData("\"kim minsu\"@example.com", true)]
        [InlineData("admin@[127.0.0.1]", true)]
        [InlineData("kim@localhost", false)]
        public void EmailCheckAcceptsOnlyWellFormedAddresses(string address, bool expected)
        {
            Assert.Equal(expected, HomeTabUtils.emailCheck(address));
        }

        [Fact]
        public void EmailCheckThrowsOnNull()
        {
            // Null throws rather than returning false.
            Assert.Throws<ArgumentNullException>(() => HomeTabUtils.emailCheck(null));
        }

        [Fact]
        public void AllowedAttachmentPassesByItsNameAlone()
        {
            // An upper-case extension passes, and no file at that path is needed.
            Assert.True(HomeTabUtils.isPossibleAttcFile(@"C:\Docs\Report.PDF"));
        }

        [Fact]
        public void AttachmentWithoutExtensionIsRejectedWithAWarning()
        {
            // The warning box is one of the open forms under Mono: the timer closes it once it shows.
            bool warned = false;
            // A WinForms timer ticks on this thread's message loop, which the modal box keeps
            // running, so the tick can close the box and let the check return.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The box is found by its caption.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "확인");
                    if (box != null) { warned = true; box.Close(); }
                };
                timer.Start();
                Assert.False(HomeTabUtils.isPossibleAttcFile(@"C:\Docs\README"));
            }
            // warned is set only if the box actually appeared.
            Assert.True(warned);
        }

        [Fact]
        public void TimestampBecomesDateTimeText()
        {
            // Fourteen digits, yyyyMMddHHmmss, become "yyyy-MM-dd HH:mm:ss"; a month of 13 throws
            // ArgumentOutOfRangeException.
            Assert.Equal("2016-03-08 12:11:28", "20160308121128".ToDateTimeString());
            Assert.Throws<ArgumentOutOfRangeException>(() => "20161308121128".ToDateTimeString());
        }

        [Fact]
        public void ShortDateFollowsTheCurrentCulture()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            // The invariant culture prints MM/dd/yyyy, which fixes the expected text on any
            // machine; trailing time digits are ignored.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal("03/08/2016", "20160308".ToDateTimeToShortDate());
                Assert.Equal("03/08/2016", "20160308121128".ToDateTimeToShortDate());
            }
            finally
            {
                // Restoring in finally keeps a failed assertion from leaving the thread in the
                // invariant culture.
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }
    }
}
