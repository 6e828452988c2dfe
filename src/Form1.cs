/*
 * Recognises playing cards in poker table screenshots read from a samples folder and estimates the
 * odds for the hand. Form1_Load and button1_Click each take the next path from the shared files
 * list, pass the bitmap to analyzeCards and then drop that path, so every run advances one
 * screenshot. analyzeCards isolates white, card-sized blobs, straightens and crops each card, and
 * identifies its value and suit by template matching the card's top-left corner against bundled
 * sample images. normalizeForEqualityCheck trims and rescales suit images so both sides of a suit
 * match have the same 60x60 size. The results fill the form's picture and text boxes and, through
 * cardsTranslator, feed a hand-odds calculation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AForge;
using AForge.Imaging;
using AForge.Imaging.Filters;
using AForge.Math.Geometry;
using Image = System.Drawing.Image;

namespace KartenDetektor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Per-card result of analyzeCards: the straightened 200x300 card image, the two
        /// thresholded corner crops used for matching, and the German names of the best-matching
        /// value and suit. A name stays null if no template scored above zero.
        /// </summary>
        class Card
        {
            public Bitmap cardImg { get; set; }
            public Bitmap identifierSuitImg { get; set; }
            public Bitmap identifierValueImg { get; set; }
            public string suit { get; set; }
            public string value { get; set; }
        }

        /// <summary>
        /// Pairs a German label with a reference bitmap from the project resources; analyzeCards
        /// compares a crop against every sample and keeps the label with the highest similarity.
        /// </summary>
        struct Identifier
        {
            public string name { get; set; }
            public Bitmap sample { get; set; }
        }

        /// <summary>
        /// Paths of the screenshots still to analyse; filled once in Form1_Load and consumed from
        /// the front, one entry per analysis.
        /// </summary>
        List<string> files = new List<string>();

        /// <summary>
        /// Maps the German value and suit labels produced by template matching to the one-character
        /// rank and suit codes used in the card strings for the odds calculation, e.g. König with
        /// Herz gives Kh. Looking up a label that is not listed here, or a null label, throws.
        /// </summary>
        Dictionary<string, string> cardsTranslator = new Dictionary<string, string>() { { "2", "2" }, { "3", "3" }, { "4", "4" }, { "5", "5" }, { "6", "6" }, { "7", "7" }, { "8", "8" }, { "9", "9" }, { "10", "10" }, { "Bube", "J" }, { "Dame", "Q" }, { "König", "K" }, { "Ass", "A" }, { "Pik", "s" }, { "Herz", "h" }, { "Karo", "d" }, { "Kreuz", "c" } };

        public Form1()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Reads every file path in samples/n under the application folder and analyses the first
        /// one at once, so the form opens with results; an empty folder makes files[0] throw. The
        /// path is removed afterwards, so the first button click continues with the second file.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            files = Directory.GetFiles(Path.Combine(Application.StartupPath, "samples", "n")).ToList();
            Bitmap bmp = (Bitmap)Image.FromFile(files[0]);
            analyzeCards(bmp);
            // The loaded bitmap can be disposed here because analyzeCards reassigns its parameter
            // to the resized copy it creates first and keeps only that copy.
            bmp.Dispose();
            files.RemoveAt(0);
        }

        /// <summary>
        /// Runs the whole pipeline on one screenshot and writes every result into the form's
        /// controls. It expects at least five card blobs to survive filtering, since the display
        /// code indexes cards 0 to 4 directly; with fewer it throws, and with more only the first
        /// five are shown and used.
        /// </summary>
        public void analyzeCards(Bitmap inputBmp)
        {
            List<Card> cards = new List<Card>();

            // Bild auf eine Standardgröße bringen
            ResizeBilinear resizeFilter = new ResizeBilinear(1364, 726);
            // Rescaling every screenshot to 1364x726 keeps the fixed blob size limits below
            // meaningful regardless of the source resolution; from here on inputBmp refers to the
            // resized copy, not the caller's bitmap.
            inputBmp = resizeFilter.Apply(inputBmp);

            // A separate copy is binarized so that inputBmp keeps its colours for the perspective
            // crops and for display.
            Bitmap bmp = inputBmp.Clone() as Bitmap;

            // Alles außer weiß schwarz färben
            ColorFiltering cFilter = new ColorFiltering();
            cFilter.Red = new IntRange(250, 255);            
            cFilter.Green = new IntRange(250, 255);
            cFilter.Blue = new IntRange(250, 255);
            cFilter.ApplyInPlace(bmp);

            // Graustufenfilter und ThresholdFilter
            FiltersSequence filter = new FiltersSequence();
            filter.Add(Grayscale.CommonAlgorithms.BT709);
            // IterativeThreshold chooses its own cut-off from the grey levels, so the result is
            // strictly black and white; the same filter sequence is reused later on the value and
            // suit crops.
            filter.Add(new IterativeThreshold());
            bmp = filter.Apply(bmp);

            // Nach Blobs (weiße Markierungen, im Fall auf weiße Spielkarten)
            // suchen und größeren herausfiltern
            BlobCounter blobCounter = new BlobCounter();
            blobCounter.FilterBlobs = true;
            // Only blobs whose width and height both lie between 40 and 70 pixels of the resized
            // screenshot are kept.
            blobCounter.MinHeight = 40;
            blobCounter.MinWidth = 40;
            blobCounter.MaxHeight = 70;
            blobCounter.MaxWidth = 70;
            blobCounter.ProcessImage(bmp);
            List<Blob> blobs = blobCounter.GetObjectsInformation().ToList();

            // Außenkanten der Blobs, die wahrscheinlichen Kartenrände, einlesen,
            // entkrümmen, jeweils eine Karte zuschneiden
            blobs.RemoveRange(0, 2);

            // Drawing on inputBmp marks each blob's edge points in red for the screenshot shown
            // later; each card is cut out before its own edge points are drawn.
            Graphics g = Graphics.FromImage(inputBmp);

            foreach (Blob b in blobs)
            {
                List<IntPoint> edge = blobCounter.GetBlobsEdgePoints(b);
                // FindQuadrilateralCorners reduces the edge pixels to four corners, and
                // QuadrilateralTransformation maps that quadrilateral onto an upright rectangle
                // sized from the corner distances.
                List<IntPoint> corners = PointsCloud.FindQuadrilateralCorners(edge);
                QuadrilateralTransformation quadTransform = new QuadrilateralTransformation();
                quadTransform.SourceQuadrilateral = corners;
                quadTransform.AutomaticSizeCalculaton = true;
                Bitmap cardBmp = quadTransform.Apply(inputBmp);
                // A landscape result is turned by 270 degrees so every card is portrait before the
                // 200x300 resize, which the fixed corner rectangles below rely on.
                if (cardBmp.Width > cardBmp.Height) cardBmp.RotateFlip(RotateFlipType.Rotate270FlipNone);

                // Die Karten auf eine Standardgröße bringen
                ResizeBilinear resizeFilter2 = new ResizeBilinear(200, 300);
                cardBmp = resizeFilter2.Apply(cardBmp);

                Card c = new Card();
                c.cardImg = cardBmp;

                // Der Kartenwert befindet sich in der oberen linken Ecke (0, 0, 70, 60)
                Crop valueFilter = new Crop(new Rectangle(0, 0, 70, 60));
                Bitmap valueBmp = valueFilter.Apply(cardBmp);

                // Erneuter Grauwertfilter (sw, Mittelton (wird nicht hoch/runter gerundet)) auf die Kartenwert-
                // und Farbbilder
                valueBmp = filter.Apply(valueBmp);

                // Die Werte in dem kleinen Kartenbild sollten also 0 und 255 sein, undefinierte Werte werden
                // abgerundet (schwarz)

                c.identifierValueImg = valueBmp;

                // Samples laden, auf die Kartenbilder jeweils Template Machting
                // anwenden

                List<Identifier> values;
                
                values = new List<Identifier>();
                values.Add(new Identifier { name = "2", sample = Properties.Resources._2 });
                values.Add(new Identifier { name = "3", sample = Properties.Resources._3 });
                values.Add(new Identifier { name = "4", sample = Properties.Resources._4 });
                values.Add(new Identifier { name = "5", sample = Properties.Resources._5 });
                values.Add(new Identifier { name = "6", sample = Properties.Resources._6 });
                values.Add(new Identifier { name = "7", sample = Properties.Resources._7 });
                values.Add(new Identifier { name = "8", sample = Properties.Resources._8 });
                values.Add(new Identifier { name = "9", sample = Properties.Resources._9 });
                values.Add(new Identifier { name = "10", sample = Properties.Resources._10 });                    
                values.Add(new Identifier { name = "Bube", sample = Properties.Resources.j });
                values.Add(new Identifier { name = "Dame", sample = Properties.Resources.q });
                values.Add(new Identifier { name = "König", sample = Properties.Resources.k });
                values.Add(new Identifier { name = "Ass", sample = Properties.Resources._as });

                // Similarity starts at zero and only a strictly higher score replaces the label,
                // so on a tie the earlier sample in the list wins, and a card with no positive
                // score keeps value null.
                float similarity = 0.0f;

                foreach (Identifier value in values)
                {
                    // Template Matching, Suche nach dem besten Treffer durch
                    ExhaustiveTemplateMatching templateMatchFilter = new ExhaustiveTemplateMatching(0);
                    // With threshold 0 weak matches are reported too; the library orders matches
                    // by similarity, so only the first entry is compared. The sample must not be
                    // larger than the 70x60 crop.
                    TemplateMatch[] valueMatches = templateMatchFilter.ProcessImage(c.identifierValueImg, value.sample);
                    if (valueMatches.Length > 0)
                    {
                        if (valueMatches[0].Similarity > similarity)
                        {
                            similarity = valueMatches[0].Similarity;
                            c.value = value.name;
                        }
                    }
                }
                
                // Nach gleichem Verfahren (wie bei den Kartenwerten) Kartenfarbe bestimmen
                Crop suitFilter = new Crop(new Rectangle(0, 60, 70, 65));
                // The suit area starts at row 60, directly below the value area, and spans 70x65
                // pixels, i.e. rows 60 to 124.
                Bitmap suitBmp = suitFilter.Apply(cardBmp);
                
                // Erneuter Grauwertfilter (sw, Mittelton (wird nicht hoch/runter gerundet)) auf die Kartenwert-
                // und Farbbilder
                suitBmp = filter.Apply(suitBmp);

                // Kartenpixelwert auf Vergleichbarkeit normalisieren, random size usw umgehen
                suitBmp = normalizeForEqualityCheck(suitBmp);

                // Die Werte in dem kleinen Kartenbild sollten also 0 und 255 sein, undefinierte Werte werden
                // abgerundet (schwarz)
                c.identifierSuitImg = suitBmp;

                List<Identifier> suits;
                suits = new List<Identifier>();
                suits.Add(new Identifier { name = "Karo", sample = Properties.Resources.diamonds });
                suits.Add(new Identifier { name = "Herz", sample = Properties.Resources.hearts });
                suits.Add(new Identifier { name = "Pik", sample = Properties.Resources.spades });
                suits.Add(new Identifier { name = "Kreuz", sample = Properties.Resources.clubs });

                similarity = 0.0f;
                foreach (Identifier suit in suits)
                {
                    // Template Matching, Suche nach dem besten Treffer durch
                    ExhaustiveTemplateMatching templateMatchFilter = new ExhaustiveTemplateMatching(0);
                    // Each suit sample goes through the same normalization as the crop, so both
                    // are 60x60 and the matcher can compare them at one position only.
                    TemplateMatch[] suitMatches = templateMatchFilter.ProcessImage(c.identifierSuitImg, normalizeForEqualityCheck(suit.sample));
                    if (suitMatches.Length > 0)
                    {
                        if (suitMatches[0].Similarity > similarity)
                        {
                            similarity = suitMatches[0].Similarity;
                            c.suit = suit.name;
                        }
                    }
                }

                cards.Add(c);

                // Suchmuster für den Farbwert: Grauwertbild, SW, linke obere Ecke
                // Suchmuster für die Farbe: Grauwertbild, SW, linke obere Ecke


                foreach (IntPoint corner in edge)
                {
                    // Each edge pixel is drawn as a 1x1 red rectangle on inputBmp.
                    g.DrawRectangle(Pens.Red, new Rectangle(corner.X, corner.Y, 1, 1));
                }
            }

            g.Save();
            g.Dispose();

            
            // Cards are shown in the order the blobs were returned; that same order decides below
            // which cards count as community cards and which as player cards.
            pictureBoxSuit1.BackgroundImage = cards[0].identifierSuitImg;
            textBoxSuit1.Text = cards[0].suit;
            pictureBoxSuit2.BackgroundImage = cards[1].identifierSuitImg;
            textBoxSuit2.Text = cards[1].suit;
            pictureBoxSuit3.BackgroundImage = cards[2].identifierSuitImg;
            textBoxSuit3.Text = cards[2].suit;
            pictureBoxSuit4.BackgroundImage = cards[3].identifierSuitImg;
            textBoxSuit4.Text = cards[3].suit;
            pictureBoxSuit5.BackgroundImage = cards[4].identifierSuitImg;
            textBoxSuit5.Text = cards[4].suit;

            pictureBoxValue1.BackgroundImage = cards[0].identifierValueImg;
            textBoxValue1.Text = cards[0].value;
            pictureBoxValue2.BackgroundImage = cards[1].identifierValueImg;
            textBoxValue2.Text = cards[1].value;
            pictureBoxValue3.BackgroundImage = cards[2].identifierValueImg;
            textBoxValue3.Text = cards[2].value;
            pictureBoxValue4.BackgroundImage = cards[3].identifierValueImg;
            textBoxValue4.Text = cards[3].value;
            pictureBoxValue5.BackgroundImage = cards[4].identifierValueImg;
            textBoxValue5.Text = cards[4].value;

            pictureBoxCard1.BackgroundImage = cards[0].cardImg;
            // The text joins the German names with a dash, e.g. Herz-Dame.
            textBoxCard1.Text = cards[0].suit + '-' + cards[0].value;
            pictureBoxCard2.BackgroundImage = cards[1].cardImg;
            textBoxCard2.Text = cards[1].suit + '-' + cards[1].value;
            pictureBoxCard3.BackgroundImage = cards[2].cardImg;
            textBoxCard3.Text = cards[2].suit + '-' + cards[2].value;
            pictureBoxCard4.BackgroundImage = cards[3].cardImg;
            textBoxCard4.Text = cards[3].suit + '-' + cards[3].value;
            pictureBoxCard5.BackgroundImage = cards[4].cardImg;
            textBoxCard5.Text = cards[4].suit + '-' + cards[4].value;

            // The annotated colour screenshot and the binarized copy are shown side by side.
            pictureBoxScreenshot.BackgroundImage = inputBmp;
            pictureBoxScreenshotProcessed.BackgroundImage = bmp;

            if (true)
            {
                // This is where we turn the detected cards into a string for evaluation using Holdem_Hand_Evaluator v.2.2 (http://www.codeproject.com/KB/dotnet/texasholdemsharp.aspx)
                // Generate player cards string
                string playerCards = "";
                // Cards at indices 3 and 4 form the player's hand, e.g. Ass/Pik and König/Herz
                // give "As Kh"; the trailing space is trimmed afterwards.
                int i = 3;
                while (i < 5)
                {
                    playerCards += cardsTranslator[cards[i].value] + cardsTranslator[cards[i].suit] + " ";
                    ++i;
                }
                playerCards = playerCards.Trim();
                // Generate community cards string
                string communityCards = "";
                // Indices 0 to 2 become the three community cards, in the same rank-then-suit
                // format.
                i = 0;
                while (i < 3)
                {
                    communityCards += cardsTranslator[cards[i].value] + cardsTranslator[cards[i].suit] + " ";
                    ++i;
                }
                communityCards = communityCards.Trim();
                // Calculate odds
                double[] myOdds = new double[9];
                double[] opponentOdds = new double[9];
                double odds = 0;
                // myOdds and opponentOdds are filled with one value per hand category, in the
                // order listed below; only myOdds is used.
                HoldemHand.Hand.HandPlayerOpponentOdds(playerCards, communityCards, ref myOdds, ref opponentOdds);
                i = 0;
                while (i < 9)
                {
                    // The nine category values are summed and scaled by 100 to give a percentage,
                    // e.g. values adding up to 0.473 yield 47.3.
                    odds += myOdds[i] * 100;
                    ++i;
                }
                /*
                relative Odds:
                0 Straight Flush
                1 4 of a Kind
                2 full house
                3 flush
                4 straight
                5 3 of a kind
                6 two pair
                7 pair
                8 high card
                 */
                // oddsText aufbauen:
                string oddsText = string.Format("{0:##0.0}%", odds);
                // The label is overwritten on every run; the format ##0.0 gives one decimal place,
                // e.g. 47.3%.
                labelWahrscheinlichkeit.Text = "Wahrscheinlichkeit für\r\nSieg oder Split:\r\n\r\n"+oddsText;

            }

        }

        /// <summary>
        /// Finds the bounding box of pixels whose RGB average reaches 255, i.e. pure white, crops
        /// the image to that box and resizes the result to 60x60, so the size and position of a
        /// symbol inside its crop no longer affect matching. Each of the four scans stops at the
        /// first column or row that contains a white pixel. Example: first white column 5, last 50,
        /// first row 3, last 40 give the crop rectangle (5, 3, 45, 37).
        /// </summary>
        public static Bitmap normalizeForEqualityCheck(Bitmap source)
        {
            int minX = -1, maxX = -1, minY = -1, maxY = -1;
            // With binarized input, only pixels at 255 count as symbol; anything darker is treated
            // as background.
            int thres = 255;

            for (int x = 0; x < source.Width; x++)
            {
                for (int y = 0; y < source.Height; y++)
                {
                    Color pixel = source.GetPixel(x, y);
                    float f = (pixel.R + pixel.G + pixel.B) / 3f;
                    if (f >= thres)
                    {
                        minX = x;
                        break;
                    }
                }
                if (minX > -1) break;
            }
            for (int x = source.Width - 1; x > 0; x--)
            {
                for (int y = 0; y < source.Height; y++)
                {
                    Color pixel = source.GetPixel(x, y);
                    float f = (pixel.R + pixel.G + pixel.B) / 3f;
                    if (f >= thres)
                    {
                        maxX = x;
                        break;
                    }
                }
                if (maxX > -1) break;
            }
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    Color pixel = source.GetPixel(x, y);
                    float f = (pixel.R + pixel.G + pixel.B) / 3f;
                    if (f >= thres)
                    {
                        minY = y;
                        break;
                    }
                }
                if (minY > -1) break;
            }
            for (int y = source.Height - 1; y > 0; y--)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    Color pixel = source.GetPixel(x, y);
                    float f = (pixel.R + pixel.G + pixel.B) / 3f;
                    if (f >= thres)
                    {
                        maxY = y;
                        break;
                    }
                }
                if (maxY > -1) break;
            }

            // Width and height are the differences between the extreme indices, so the last white
            // column and row lie just outside the crop.
            Crop cropFilter = new Crop(new Rectangle(minX, minY, maxX-minX, maxY-minY));
            Bitmap croppedCard = cropFilter.Apply(source);

            // 60x60 sind die Bildgrößen der Sample-Karten
            ResizeBilinear resizeFilter = new ResizeBilinear(60, 60);
            return resizeFilter.Apply(croppedCard);
        }

        /// <summary>
        /// Moves on to the next screenshot in files, analysing it and then removing it from the
        /// list; once the list is empty it only reports that all samples have been processed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (files.Count() > 0)
            {
                Bitmap bmp = (Bitmap)Image.FromFile(files[0]);
                analyzeCards(bmp);
                bmp.Dispose();
                files.RemoveAt(0);
            }
            else
            {
                MessageBox.Show("Alle Samples durch.");
            }
        }
    }
}
