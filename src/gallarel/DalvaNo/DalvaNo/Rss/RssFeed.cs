/*
 * Downloads an RSS 2.0 document and rejects anything without /rss/channel. Each item becomes a
 * title plus, when a target size is given, a picture fitted to that size. Picture URLs come from
 * media:content first and enclosure second, and are resolved against the feed address, so relative
 * paths work. An item whose picture cannot be fetched or decoded is dropped, while Size.Empty
 * keeps every item with a null picture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;
using System.Xml;

namespace MediaFeedScreenSaver.Rss
{
    // položka zoznamu: popis nehnuteľnosti a jej obrázok
    class RssItem
    {
        public string Title;
        public Image Picture;
    }

    // RSS 2.0 zoznam nehnuteľností s obrázkami (Media RSS alebo enclosure)
    class RssFeed
    {
        public List<RssItem> Items = new List<RssItem>();

        // stiahne zoznam; pri zadanej veľkosti stiahne aj obrázky a prispôsobí ich tej veľkosti
        public static RssFeed FromUri(string uri, Size size)
        {
            // A bare category is resolved against the configured server; a full address passes
            // through unchanged.
            Uri address = SupportSC.FeedAddress(uri);
            XmlDocument document = new XmlDocument();
            using (WebClient client = new WebClient())
            using (Stream stream = client.OpenRead(address))
            {
                document.Load(stream);
            }
            XmlNode channel = document.SelectSingleNode("/rss/channel");
            if (channel == null)
            {
                throw new FormatException("Dokument nie je RSS zoznam.");
            }
            XmlNamespaceManager names = new XmlNamespaceManager(document.NameTable);
            names.AddNamespace("media", "http://search.yahoo.com/mrss/");

            RssFeed feed = new RssFeed();
            foreach (XmlNode node in channel.SelectNodes("item"))
            {
                RssItem item = new RssItem();
                // Title is null when the item has no title element.
                item.Title = node.SelectSingleNode("title")?.InnerText;
                if (size != Size.Empty)
                {
                    // If neither element is present, url is null and url.Value throws inside the
                    // try. The item is then dropped, like one whose download failed.
                    XmlNode url = node.SelectSingleNode("media:content/@url", names) ?? node.SelectSingleNode("enclosure/@url");
                    try
                    {
                        using (WebClient client = new WebClient())
                        using (Image picture = Image.FromStream(new MemoryStream(client.DownloadData(new Uri(address, url.Value)))))
                        {
                            // The fitted copy is a new bitmap, so disposing the downloaded image
                            // afterwards does not affect it.
                            item.Picture = Prisposob(picture, size);
                        }
                    }
                    catch
                    {
                        // obrázok sa nepodarilo stiahnuť, položka sa vynechá
                        continue;
                    }
                }
                feed.Items.Add(item);
            }
            return feed;
        }

        // zmenší alebo zväčší obrázok do zadanej veľkosti so zachovaním pomeru strán
        static Image Prisposob(Image picture, Size size)
        {
            // Takes the smaller ratio so the whole picture fits and keeps its shape, and pictures
            // smaller than the size are enlarged. For example, 40x20 into 100x100 gives min(2.5,
            // 5) = 2.5, so 100x50.
            float scale = Math.Min((float)size.Width / picture.Width, (float)size.Height / picture.Height);
            // The cast truncates, and Math.Max keeps each side at least 1 pixel. For example,
            // 1000x1 into 100x100 gives 100x0.1, drawn as 100x1.
            Bitmap fitted = new Bitmap(Math.Max(1, (int)(picture.Width * scale)), Math.Max(1, (int)(picture.Height * scale)));
            using (Graphics g = Graphics.FromImage(fitted))
            {
                // The interpolation mode comes from SupportSC.HighQualityResizing, so the setting
                // affects every picture fitted after it changes.
                g.InterpolationMode = SupportSC.HighQualityResizing ? InterpolationMode.HighQualityBicubic : InterpolationMode.NearestNeighbor;
                g.DrawImage(picture, 0, 0, fitted.Width, fitted.Height);
            }
            return fitted;
        }
    }
}
