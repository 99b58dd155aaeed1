/*
 * Checks RssFeed.FromUri against a feed built on disk. The feed has one item per picture style
 * plus one whose picture is missing. It is read both with a target size and with Size.Empty, and
 * an HTML page must be rejected.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using MediaFeedScreenSaver.Rss;
using Xunit;

namespace MediaFeedScreenSaver.Tests
{
    public class RssFeedTests
    {
        // zoznam v dočasnom priečinku: byt (media:content, 40x20 červený), dom (enclosure, 20x40 modrý), pozemok bez obrázka
        internal static string Feed()
        {
            // A new GUID-named folder per call keeps separate feeds apart. The XML uses relative
            // picture URLs, which FromUri resolves against the feed's own file URI.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            Picture(Path.Combine(folder, "byt.png"), 40, 20, Color.Red);
            Picture(Path.Combine(folder, "dom.png"), 20, 40, Color.Blue);
            string feed = Path.Combine(folder, "feed.xml");
            File.WriteAllText(feed, "<rss version=\"2.0\" xmlns:media=\"http://search.yahoo.com/mrss/\"><channel><title>Reality</title>" +
                "<item><title>Byt</title><media:content url=\"byt.png\" /></item>" +
                "<item><title>Dom</title><enclosure url=\"dom.png\" type=\"image/png\" /></item>" +
                "<item><title>Pozemok</title><enclosure url=\"chyba.png\" type=\"image/png\" /></item></channel></rss>");
            return new Uri(feed).AbsoluteUri;
        }

        static void Picture(string path, int width, int height, Color color)
        {
            // A solid single-colour PNG, so any pixel of the fitted picture has that colour.
            using (Bitmap picture = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(picture))
                    g.Clear(color);
                picture.Save(path, ImageFormat.Png);
            }
        }

        [Fact]
        public void FromUri_WithScreenSize_FitsEachPictureAndLeavesOutMissingOnes()
        {
            RssFeed feed = RssFeed.FromUri(Feed(), new Size(100, 100));
            Assert.Equal(new[] { "Byt", "Dom" }, feed.Items.Select(i => i.Title));
            // Fitting 40x20 into 100x100 gives scale min(2.5, 5) = 2.5, so 100x50. Dom's 20x40
            // gives 50x100, and Pozemok's missing chyba.png is dropped.
            Assert.Equal(new Size(100, 50), feed.Items[0].Picture.Size);
            Assert.Equal(new Size(50, 100), feed.Items[1].Picture.Size);
            Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)feed.Items[1].Picture).GetPixel(25, 50).ToArgb());
        }

        [Fact]
        public void FromUri_AsValidateCallsIt_ReadsTitlesOnly()
        {
            // Size.Empty skips all downloads, so all three items remain, including the one with
            // the missing picture, and none has a picture.
            RssFeed feed = RssFeed.FromUri(Feed(), Size.Empty);
            Assert.Equal(new[] { "Byt", "Dom", "Pozemok" }, feed.Items.Select(i => i.Title));
            Assert.All(feed.Items, i => Assert.Null(i.Picture));
        }

        [Fact]
        public void FromUri_DocumentThatIsNotRss_Throws()
        {
            string page = Path.GetTempFileName();
            File.WriteAllText(page, "<html><body>Reality</body></html>");
            // Well-formed XML without /rss/channel must raise FormatException rather than yield an
            // empty feed.
            Assert.Throws<FormatException>(() => RssFeed.FromUri(new Uri(page).AbsoluteUri, Size.Empty));
        }
    }
}
