/*
 * Lets the user edit the screen saver's display settings and stores them as named values under one
 * key in the current user's registry hive. The constructor fills the controls from that key
 * through LoadSettings. The color buttons record each choice as the background color of a small
 * label, and SaveChanges writes every control back. OK saves and closes; Cancel closes without
 * writing, so edits are kept only on OK.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using MediaFeedScreenSaver.Rss;
using Microsoft.Win32;

namespace MediaFeedScreenSaver
{
    partial class OptionsForm : Form
    {
        public OptionsForm()
        {
            InitializeComponent();
            //pripraví zobrazenie verzie do titulku okna
            this.Text = "Nastavenia pre šetrič Reality Miklovič - v" + Program.VersionInfo;
            //načíta zobrazenie nastavení 
            try
            {
                LoadSettings();
            }
            catch
            {
                MessageBox.Show("Nastavenia šetriča obrazovky sa nepodarilo načítať.");
            }
        }

        /// <summary>
        /// Creates the key first so that OpenSubKey cannot return null on a first run, and each
        /// missing value falls back to the default given here. The assignments run in order and the
        /// first exception ends the method. A stored MsecBetweenPictures of 50 is below the
        /// control's Minimum of 100, so setting Value throws: the colors before it are already
        /// loaded, but the refresh interval and both check boxes keep their designer values.
        /// </summary>
        void LoadSettings()
        {
            Registry.CurrentUser.CreateSubKey("SOFTWARE\\ZallaTo\\ScreenSaver");

            RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZallaTo\\ScreenSaver");

            this.rssFeedTextBox.Text = Convert.ToString(key.GetValue("RssFeedUri", "všetko"));
            // ShowTitles holds the combo box index. The default 1 picks the second entry, and a
            // stored -1 leaves nothing selected.
            this.showComboBox.SelectedIndex = Convert.ToInt32(key.GetValue("ShowTitles", "1"));
            // FromHtml accepts both the color names and the #RRGGBB strings that SaveChanges
            // writes.
            this.bkgdColorLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(Convert.ToString(key.GetValue("BkgdColor", "Indigo")));
            this.bkgdColorLabel2.BackColor = System.Drawing.ColorTranslator.FromHtml(Convert.ToString(key.GetValue("BkgdColor2", "Cyan")));
            this.textColorLabel.BackColor = System.Drawing.ColorTranslator.FromHtml(Convert.ToString(key.GetValue("TextColor", "WhiteSmoke")));
            this.msecNumericUpDown.Value = Convert.ToInt32(key.GetValue("MsecBetweenPictures", "5000"));
            this.feedRefreshNumericUpDown.Value = Convert.ToInt32(key.GetValue("FeedRefreshInterval", "3000"));
            this.fadingCheckBox.Checked = Convert.ToBoolean(key.GetValue("TitleFading", true));
            this.highQualityCheckBox.Checked = Convert.ToBoolean(key.GetValue("HighQualityResizing", true));
            key.Close();
        }

        /// <summary>
        /// Opens the key for writing and relies on LoadSettings having created it. SetValue picks
        /// the registry type from each object, so SelectedIndex is stored as a DWORD, while the
        /// decimal spinner values and the booleans are stored as strings such as 5000 and True,
        /// which the Convert calls in LoadSettings read back.
        /// </summary>
        void SaveChanges()
        {
            try
            {
                // musi existovať keby som hodnoty nemenil 
                RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZallaTo\\ScreenSaver", true);
                key.SetValue("RssFeedUri", this.rssFeedTextBox.Text);
                key.SetValue("ShowTitles", this.showComboBox.SelectedIndex);
                // ToHtml writes a named color by name, such as Indigo, and any other color as
                // #RRGGBB, so the alpha channel is not kept.
                key.SetValue("BkgdColor", System.Drawing.ColorTranslator.ToHtml(this.bkgdColorLabel.BackColor));
                key.SetValue("BkgdColor2", System.Drawing.ColorTranslator.ToHtml(this.bkgdColorLabel2.BackColor));
                key.SetValue("TextColor", System.Drawing.ColorTranslator.ToHtml(this.textColorLabel.BackColor));
                key.SetValue("MsecBetweenPictures", this.msecNumericUpDown.Value);
                key.SetValue("FeedRefreshInterval", this.feedRefreshNumericUpDown.Value);
                key.SetValue("TitleFading", this.fadingCheckBox.Checked);
                key.SetValue("HighQualityResizing", this.highQualityCheckBox.Checked);
                key.Close();
                

                        SupportSC.inicializuj();
            }
            catch
            {
                MessageBox.Show("Nastavenia šetriča obrazovky sa nepodarilo uložiť.");
            }
        }
		
		
        /// <summary>
        /// Close runs in finally, so the window closes whether or not saving succeeded.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // ulož nastavenia po stlačení OK
                SaveChanges();
            }
            catch
            {
                MessageBox.Show("Nastavenia nemohli byť uložené.",
                    "Failed to Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // zavri okno s možnosťami 
                Close();
            }
        }
		// po kliknutí na tlačidlo storno sa zavrie okno možností 
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

		// po kliknutí sa overí zadaný zdroj RSS 
        private void validateButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The returned feed is discarded; only whether the call throws decides which
                // message is shown.
                MediaFeedScreenSaver.Rss.RssFeed.FromUri(this.rssFeedTextBox.Text, System.Drawing.Size.Empty);
            }
            catch
            {
                MessageBox.Show("Not a valid RSS feed.", "Not a valid RSS feed.",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            MessageBox.Show("Valid RSS feed.", "Valid RSS feed.",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
		//po kliknutí spustí stránku programu v prehliadači 
        private void programUrlLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(Program.ProgramURL);
            }
            catch
            {
                MessageBox.Show("Odkaz sa zdá nefunkčný.");
            }
        }
        //po kliknutí spustí stiahnutie aktualizácie v prehliadači 
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(Program.UpdateURL);
            }
            catch
            {
                MessageBox.Show("Odkaz sa zdá nefunkčný.");
            }
        }

        /// <summary>
        /// All three color buttons share colorDialog1, so the dialog opens on the color picked
        /// last. Cancel leaves the label unchanged.
        /// </summary>
        private void bkgdColorButton_Click_1(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
                bkgdColorLabel.BackColor = colorDialog1.Color;
        }

        private void textColorButton_Click_1(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
                textColorLabel.BackColor = colorDialog1.Color;
        }

        private void bkgdColorButton2_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
                bkgdColorLabel2.BackColor = colorDialog1.Color;
        }

    }
}
