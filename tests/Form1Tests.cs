/*
 * xUnit tests that drive Form1 with screenshots in samples/n, each named after its cards. The
 * expected card names are built from the file name, and the shown ones are read from Form1's text
 * boxes, which are looked up by control name. The tests cover the analysis done when the form is
 * shown, stepping through the files with buttonAnalyze, the odds label and
 * normalizeForEqualityCheck.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AForge.Imaging.Filters;
using Xunit;

namespace KartenDetektor.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// The tests expect Form1 to show these files in the order Directory.GetFiles returns them.
        /// </summary>
        static readonly string Samples = Path.Combine(Application.StartupPath, "samples", "n");

        public Form1Tests()
        {
            // The thread culture is fixed so that numbers formatted on this thread, such as 66.4%,
            // use a dot on every machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>The card names Form1 should show for a screenshot named after its cards, such as Qh_Jh_10h_Ah_Kh.png.</summary>
        static string[] ExpectedCards(string file)
        {
            Dictionary<char, string> suits = new Dictionary<char, string> { { 's', "Pik" }, { 'h', "Herz" }, { 'd', "Karo" }, { 'c', "Kreuz" } };
            Dictionary<string, string> ranks = new Dictionary<string, string> { { "J", "Bube" }, { "Q", "Dame" }, { "K", "König" }, { "A", "Ass" } };
            // The suit is the last character and the rank is the rest, so "Qh_Jh_10h_Ah_Kh" gives
            // Herz-Dame, Herz-Bube, Herz-10, Herz-Ass, Herz-König. An unknown suit letter throws
            // KeyNotFoundException.
            return Path.GetFileNameWithoutExtension(file).Split('_').Select(card =>
            {
                string rank = card.Substring(0, card.Length - 1);
                return suits[card[card.Length - 1]] + "-" + (ranks.ContainsKey(rank) ? ranks[rank] : rank);
            }).ToArray();
        }

        static string[] ShownCards(Form1 form)
        {
            // With searchAllChildren set, Find also searches nested containers. Indexing [0]
            // throws if a box is missing.
            return Enumerable.Range(1, 5).Select(i => form.Controls.Find("textBoxCard" + i, true)[0].Text).ToArray();
        }

        static string Odds(Form1 form)
        {
            return form.Controls.Find("labelWahrscheinlichkeit", true)[0].Text;
        }

        [Fact]
        public void StartAnalysesFirstScreenshot()
        {
            using (Form1 form = new Form1())
            {
                form.Show();

                Assert.Equal(ExpectedCards(Directory.GetFiles(Samples)[0]), ShownCards(form));
                // These checks confirm that the images of the fifth card and both screenshot views
                // were set.
                foreach (string box in new[] { "pictureBoxSuit5", "pictureBoxValue5", "pictureBoxCard5", "pictureBoxScreenshot", "pictureBoxScreenshotProcessed" })
                    Assert.NotNull(((PictureBox)form.Controls.Find(box, true)[0]).BackgroundImage);
                Assert.StartsWith("Wahrscheinlichkeit für\r\nSieg oder Split:", Odds(form));
            }
        }

        [Fact]
        public void NextScreenshotAnalysesEachFileInTurn()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Button next = (Button)form.Controls.Find("buttonAnalyze", true)[0];
                // The first file is skipped because Show already analysed it.
                foreach (string file in Directory.GetFiles(Samples).Skip(1))
                {
                    next.PerformClick();
                    Assert.Equal(ExpectedCards(file), ShownCards(form));
                }

                // Once every file has been shown, the click opens a message box: close it and read
                // its text, which Mono's message box keeps in msgbox_text.
                string message = null;
                // PerformClick blocks while the modal box is open, so this timer, ticking in the
                // box's message loop, reads and closes it. It returns early until the box appears.
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += (s, e) =>
                {
                    // Apart from the form under test, the only open form is taken to be the
                    // message box.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (box == null) return;
                    message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                };
                closer.Start();
                next.PerformClick();
                // The timer is stopped once the box has closed, so it fires no more.
                closer.Stop();
                Assert.Equal("Alle Samples durch.", message);
            }
        }

        [Fact]
        public void OddsOfWinningOrSplitting()
        {
            // Kd 5s against one opponent on the flop 3s 8c 5d: counted apart from the program, over
            // all 1,070,190 deals.
            string file = "3s_8c_5d_Kd_5s.png", odds = "66.4%";
            using (Form1 form = new Form1())
            {
                // This test calls analyzeCards directly and never calls Show, so only this
                // screenshot is analysed.
                form.analyzeCards((Bitmap)Image.FromFile(Path.Combine(Samples, file)));

                Assert.Equal(ExpectedCards(file), ShownCards(form));
                Assert.Equal("Wahrscheinlichkeit für\r\nSieg oder Split:\r\n\r\n" + odds, Odds(form));
            }
        }

        [Fact]
        public void NormalizeCropsToWhiteAndScalesTo60()
        {
            Bitmap colour = new Bitmap(100, 80);
            using (Graphics g = Graphics.FromImage(colour))
            {
                g.Clear(Color.Black);
                g.FillRectangle(Brushes.White, 30, 20, 20, 10);
            }
            // A 20 x 10 white patch on a 100 x 80 black image is made grayscale first. The test
            // then expects a 60 x 60 result with every pixel white, which means the black surround
            // was cropped away before scaling.
            Bitmap normalized = Form1.normalizeForEqualityCheck(Grayscale.CommonAlgorithms.BT709.Apply(colour));

            Assert.Equal(new Size(60, 60), normalized.Size);
            for (int x = 0; x < 60; x++)
                for (int y = 0; y < 60; y++)
                    Assert.Equal(255, normalized.GetPixel(x, y).R);
        }
    }
}
