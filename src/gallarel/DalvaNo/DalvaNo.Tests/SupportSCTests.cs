/*
 * Checks SupportSC's registry defaults and how a category name becomes a feed address.
 */
using System.Drawing;
using Xunit;

namespace MediaFeedScreenSaver.Tests
{
    public class SupportSCTests
    {
        [Fact]
        public void Inicializuj_EmptyKey_GivesTheDialogsDefaults()
        {
            // Leaves the key empty and clears any remembered category, so every value comes from
            // inicializuj's defaults.
            ProgramTests.Settings();
            SupportSC.inicializuj();
            Assert.Equal("všetko", SupportSC.RssFeedUri);
            Assert.Equal(1, SupportSC.ShowTitles);
            Assert.Equal(new[] { Color.Indigo, Color.Cyan, Color.WhiteSmoke }, new[] { SupportSC.BkgdColor, SupportSC.BkgdColor2, SupportSC.TextColor });
            Assert.Equal(5000, SupportSC.MsecBetweenPictures);
            Assert.Equal(3000, SupportSC.FeedRefreshInterval);
            Assert.True(SupportSC.TitleFading && SupportSC.HighQualityResizing);
        }

        [Fact]
        public void FeedAddress_CategoryGoesToTheConfiguredServer()
        {
            // Depends on the test configuration's RssFeedServer: the relative byty lands under
            // /rss/ only with a base ending in /rss/.
            Assert.Equal("http://localhost:8080/rss/byty", SupportSC.FeedAddress("byty").AbsoluteUri);
        }
    }
}
