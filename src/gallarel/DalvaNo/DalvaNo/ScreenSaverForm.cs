/*
 * Shows the saver on one screen. The constructor sizes the form to its screen and sets the timers
 * from SupportSC. Load hides the cursor and starts a BackgroundWorker that fetches the feed with
 * pictures fitted to the client size. Each completed download replaces the item list and restarts
 * the slideshow at the first picture. pictureTimer cycles through the items, refreshTimer starts a
 * new download when none is running, and fadeTimer raises the title's opacity; Paint draws from
 * the shared fields items, index, alpha and status.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MediaFeedScreenSaver.Rss;

namespace MediaFeedScreenSaver
{
    // okno šetriča na jednej obrazovke: obrázky nehnuteľností a ich popisy zo zoznamu
    partial class ScreenSaverForm : Form
    {
        private List<RssItem> items = new List<RssItem>();
        /// <summary>
        /// Points into items whenever items is non-empty, because each new list resets it to 0
        /// through ukaz(0).
        /// </summary>
        private int index;
        // priehľadnosť popisu pri stmievaní (255 = celkom viditeľný)
        private int alpha;
        /// <summary>
        /// Drawn only when bit 2 of ShowTitles is set. After each download it is replaced with the
        /// count or the error message.
        /// </summary>
        private string status = "Sťahujem zoznam nehnuteľností...";
        /// <summary>
        /// Null until the first MouseMove; later moves are measured from this point.
        /// </summary>
        private Point? mouseStart;

        public ScreenSaverForm(Screen screen)
        {
            InitializeComponent();
            this.Bounds = screen.Bounds;
            // The interval is in milliseconds and must be at least 1.
            this.pictureTimer.Interval = SupportSC.MsecBetweenPictures;
            // FeedRefreshInterval is in seconds, so the default 3000 gives 3,000,000 ms, which is
            // 50 minutes. Values above 2,147,483 overflow int.
            this.refreshTimer.Interval = SupportSC.FeedRefreshInterval * 1000;
        }

        private void ScreenSaverForm_Load(object sender, EventArgs e)
        {
            Cursor.Hide();
            // The client size is passed as the target picture size and unboxed in DoWork, which
            // runs on a worker thread. RunWorkerCompleted then runs back on the UI thread.
            feedWorker.RunWorkerAsync(this.ClientSize);
            pictureTimer.Start();
            refreshTimer.Start();
        }

        // zoznam sa sťahuje mimo okna, aby obrazovka reagovala
        private void feedWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // An exception here, such as an unreachable address or a non-RSS document, reaches
            // RunWorkerCompleted as e.Error.
            e.Result = RssFeed.FromUri(SupportSC.RssFeedUri, (Size)e.Argument);
        }

        private void feedWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the previous list stays on screen. e.Result is not read in that case,
            // because it would rethrow the error.
            if (e.Error != null)
            {
                status = "Zoznam sa nepodarilo stiahnuť.";
                Invalidate();
                return;
            }
            items = ((RssFeed)e.Result).Items;
            status = "Stiahnutých obrázkov: " + items.Count;
            // Restarting the timer gives the first picture of the new list a full interval before
            // the next tick.
            pictureTimer.Stop();
            pictureTimer.Start();
            ukaz(0);
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while a download is running, so an overlapping refresh is
            // skipped and the next tick tries again.
            if (!feedWorker.IsBusy)
            {
                feedWorker.RunWorkerAsync(this.ClientSize);
            }
        }

        private void pictureTimer_Tick(object sender, EventArgs e)
        {
            if (items.Count > 0)
            {
                // Wraps around: with 2 items, index 1 becomes (1 + 1) % 2 = 0.
                ukaz((index + 1) % items.Count);
            }
        }

        // zobrazí obrázok; jeho popis sa pri stmievaní postupne objaví
        private void ukaz(int i)
        {
            index = i;
            // With fading, the title starts invisible and fadeTimer raises it. Without fading, the
            // title is fully opaque and the timer stays off.
            alpha = SupportSC.TitleFading ? 0 : 255;
            fadeTimer.Enabled = SupportSC.TitleFading;
            Invalidate();
        }

        private void fadeTimer_Tick(object sender, EventArgs e)
        {
            // Steps of 15 every 50 ms take 255 / 15 = 17 ticks, about 0.85 s to full opacity,
            // after which the timer stops.
            alpha = Math.Min(255, alpha + 15);
            fadeTimer.Enabled = alpha < 255;
            Invalidate();
        }

        private void ScreenSaverForm_Paint(object sender, PaintEventArgs e)
        {
            // A vertical gradient from BkgdColor at the top to BkgdColor2 at the bottom.
            using (LinearGradientBrush background = new LinearGradientBrush(ClientRectangle, SupportSC.BkgdColor, SupportSC.BkgdColor2, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(background, ClientRectangle);
            }
            // popis v pravom dolnom rohu obrazovky, stav sťahovania nad ním
            Rectangle area = ClientRectangle;
            // A 20-pixel margin on every side. Far alignment on both axes puts text in the
            // bottom-right corner of this area.
            area.Inflate(-20, -20);
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Far;
                format.LineAlignment = StringAlignment.Far;
                if (items.Count > 0)
                {
                    Image picture = items[index].Picture;
                    // Drawn centred at its fitted size. For example, on 1920x1080 a 40x20 picture
                    // fitted to 1920x960 is drawn at (0, 60).
                    e.Graphics.DrawImage(picture, (ClientSize.Width - picture.Width) / 2, (ClientSize.Height - picture.Height) / 2, picture.Width, picture.Height);
                    // ShowTitles is a set of bits: 1 shows titles, 2 shows the status, and 3 shows
                    // both.
                    if ((SupportSC.ShowTitles & 1) != 0)
                    {
                        using (SolidBrush text = new SolidBrush(Color.FromArgb(alpha, SupportSC.TextColor)))
                        {
                            e.Graphics.DrawString(items[index].Title, Font, text, area, format);
                        }
                        // Shrinking the area by the title's wrapped height places the status just
                        // above the title.
                        area.Height -= (int)e.Graphics.MeasureString(items[index].Title, Font, area.Width).Height;
                    }
                }
                if ((SupportSC.ShowTitles & 2) != 0)
                {
                    // The status is drawn fully opaque and does not fade.
                    using (SolidBrush text = new SolidBrush(SupportSC.TextColor))
                    {
                        e.Graphics.DrawString(status, Font, text, area, format);
                    }
                }
            }
        }

        // šetrič skončí po stlačení klávesu, kliknutí alebo pohybe myši
        private void ukonci(object sender, EventArgs e)
        {
            // InitializeComponent wires this to both KeyDown and MouseDown.
            Close();
        }

        private void ScreenSaverForm_MouseMove(object sender, MouseEventArgs e)
        {
            // prvý pohyb určí východiskovú polohu myši
            if (mouseStart == null)
            {
                mouseStart = e.Location;
            }
            else if (Math.Abs(e.X - mouseStart.Value.X) + Math.Abs(e.Y - mouseStart.Value.Y) > 5)
            {
                // Distance is the sum of the X and Y offsets. A move of (2, 1) gives 3 and is
                // ignored; a move of (40, 20) gives 60 and closes the form.
                Close();
            }
        }
    }
}
