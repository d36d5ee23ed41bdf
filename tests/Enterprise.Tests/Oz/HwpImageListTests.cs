extern alias OzEngine;

using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The image list of the Hangul export (ImageRegistry): the bin data ids written in the document head.
    /// </summary>
    public class HwpImageListTests
    {
        // One counter serves file, repository and inline images; a file or repository path given
        // again keeps its id, inline image data always gets a new one.
        [Fact]
        public void ImageIdsAreSharedAndRepeatedPathsKeepTheirId()
        {
            var images = new OzEngine::ImageRegistry();

            int file = images.AddMoniker("c:/img/a.png");
            int repository = images.AddRepository("/forms/a.png");
            int inline1 = images.AddBase64("AAAA", "jpg");
            int inline2 = images.AddBase64("AAAA", "jpg");

            Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { file, repository, inline1, inline2 });
            Assert.Equal(file, images.AddMoniker("c:/img/a.png"));
            Assert.Equal(repository, images.AddRepository("/forms/a.png"));
            Assert.Equal(4, images.xSMQ);
            Assert.Equal(inline2, images.xdIcQ.get(1).xwJcQ);
        }
    }
}
