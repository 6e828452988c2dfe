// Stand-in for the poker client whose table screenshots KartenDetektor reads; the client itself is
// not here. Usage: PokerTable.exe OUT.png C1 C2 C3 P1 P2, cards as the program writes them (Ah, 10d,
// Qs, ...): C1 to C3 are the community cards, P1 and P2 the player's.
// It draws what Form1.analyzeCards looks for, laid out in units of the 1364 x 726 that analyzeCards
// scales every screenshot to and drawn 1.5 times larger: a dark table, two white marks above
// everything else, and pure white cards 46 x 66, each with its rank at the top-left and its suit
// below it, both inside the corner crops that analyzeCards reads.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace PokerTable
{
    static class Program
    {
        const float Scale = 1.5f;
        static readonly FontFamily Font = new FontFamily("DejaVu Sans");

        static int Main(string[] args)
        {
            if (args.Length != 6)
            {
                Console.Error.WriteLine("usage: PokerTable.exe OUT.png C1 C2 C3 P1 P2");
                return 1;
            }
            using (Bitmap screen = new Bitmap((int)(1364 * Scale), (int)(726 * Scale), PixelFormat.Format24bppRgb))
            using (Graphics g = Graphics.FromImage(screen))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.ScaleTransform(Scale, Scale);
                g.Clear(Color.FromArgb(28, 28, 32));
                g.FillEllipse(new SolidBrush(Color.FromArgb(20, 90, 45)), 120, 120, 1124, 520);
                g.FillRectangle(Brushes.White, 40, 20, 54, 54);
                g.FillRectangle(Brushes.White, 1270, 20, 54, 54);
                for (int i = 0; i < 3; i++)
                    DrawCard(g, args[i + 1], 572 + i * 80, 260);
                for (int i = 0; i < 2; i++)
                    DrawCard(g, args[i + 4], 612 + i * 80, 470);
                screen.Save(args[0], ImageFormat.Png);
            }
            return 0;
        }

        static void DrawCard(Graphics g, string card, float left, float top)
        {
            string rank = card.Substring(0, card.Length - 1);
            char suit = card[card.Length - 1];
            int suitIndex = "shdc".IndexOf(suit);
            if (suitIndex < 0 || Array.IndexOf(new[] { "2", "3", "4", "5", "6", "7", "8", "9", "10", "J", "Q", "K", "A" }, rank) < 0)
                throw new ArgumentException("not a card: " + card);
            string symbol = "\u2660\u2665\u2666\u2663".Substring(suitIndex, 1);

            g.FillRectangle(Brushes.White, left, top, 46, 66);
            Brush ink = suit == 'h' || suit == 'd' ? new SolidBrush(Color.FromArgb(200, 20, 30)) : Brushes.Black;
            DrawFitted(g, ink, rank, new RectangleF(left + 3, top + 2, 10, 9));
            DrawFitted(g, ink, symbol, new RectangleF(left + 3, top + 15, 10, 10));
        }

        /// <summary>Draws text as large as it fits in the box, centred in it.</summary>
        static void DrawFitted(Graphics g, Brush ink, string text, RectangleF box)
        {
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddString(text, Font, (int)FontStyle.Bold, 100, PointF.Empty, StringFormat.GenericTypographic);
                RectangleF bounds = path.GetBounds();
                float size = Math.Min(box.Width / bounds.Width, box.Height / bounds.Height);
                Matrix fit = new Matrix();
                fit.Translate(box.X + (box.Width - bounds.Width * size) / 2, box.Y + (box.Height - bounds.Height * size) / 2);
                fit.Scale(size, size);
                fit.Translate(-bounds.X, -bounds.Y);
                path.Transform(fit);
                g.FillPath(ink, path);
            }
        }
    }
}
