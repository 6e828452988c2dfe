// Stand-in for AForge.NET (AForge.Imaging), which no package registry here serves: the blob search
// and template matching that src/Form1.cs calls, written from its calls, and the pixel access they
// and the filters share.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;

namespace AForge.Imaging
{
    /// <summary>
    /// The pixel bytes of an image, Bpp bytes a pixel (blue, green, red, alpha for colour), rows
    /// Stride bytes apart. An 8 bpp image holds gray levels and is written with the grayscale palette.
    /// </summary>
    internal class Pixels
    {
        public readonly int Width, Height, Bpp, Stride;
        public readonly PixelFormat Format;
        public readonly byte[] Data;

        public Pixels(int width, int height, PixelFormat format)
        {
            Width = width;
            Height = height;
            Format = format;
            Bpp = Image.GetPixelFormatSize(format) / 8;
            Stride = width * Bpp;
            Data = new byte[Stride * height];
        }

        public static Pixels Read(Bitmap image)
        {
            Pixels p = new Pixels(image.Width, image.Height, image.PixelFormat);
            BitmapData d = image.LockBits(new Rectangle(0, 0, p.Width, p.Height), ImageLockMode.ReadOnly, p.Format);
            for (int y = 0; y < p.Height; y++)
                Marshal.Copy(d.Scan0 + y * d.Stride, p.Data, y * p.Stride, p.Stride);
            image.UnlockBits(d);
            return p;
        }

        public void WriteTo(Bitmap image)
        {
            BitmapData d = image.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.WriteOnly, Format);
            for (int y = 0; y < Height; y++)
                Marshal.Copy(Data, y * Stride, d.Scan0 + y * d.Stride, Stride);
            image.UnlockBits(d);
        }

        public Bitmap ToBitmap()
        {
            Bitmap image = new Bitmap(Width, Height, Format);
            if (Format == PixelFormat.Format8bppIndexed)
            {
                ColorPalette palette = image.Palette;
                for (int i = 0; i < 256; i++)
                    palette.Entries[i] = Color.FromArgb(i, i, i);
                image.Palette = palette;
            }
            WriteTo(image);
            return image;
        }

        /// <summary>Channel c at (x, y), interpolated between the four nearest pixels.</summary>
        public double Sample(double x, double y, int c)
        {
            x = System.Math.Min(System.Math.Max(x, 0), Width - 1);
            y = System.Math.Min(System.Math.Max(y, 0), Height - 1);
            int x0 = (int)x, y0 = (int)y;
            int x1 = System.Math.Min(x0 + 1, Width - 1), y1 = System.Math.Min(y0 + 1, Height - 1);
            double dx = x - x0, dy = y - y0;
            double top = Data[y0 * Stride + x0 * Bpp + c] * (1 - dx) + Data[y0 * Stride + x1 * Bpp + c] * dx;
            double bottom = Data[y1 * Stride + x0 * Bpp + c] * (1 - dx) + Data[y1 * Stride + x1 * Bpp + c] * dx;
            return top * (1 - dy) + bottom * dy;
        }

        /// <summary>Whether the pixel at (x, y) has any colour channel above zero.</summary>
        public bool IsLit(int x, int y)
        {
            for (int c = 0; c < System.Math.Min(Bpp, 3); c++)
                if (Data[y * Stride + x * Bpp + c] > 0) return true;
            return false;
        }
    }

    /// <summary>One group of connected pixels found by BlobCounter.</summary>
    public class Blob
    {
        internal readonly int ID;

        internal Blob(int id)
        {
            ID = id;
        }
    }

    /// <summary>Finds the 8-connected groups of non-black pixels in an image.</summary>
    public class BlobCounter
    {
        public bool FilterBlobs { get; set; }
        public int MinWidth { get; set; }
        public int MinHeight { get; set; }
        public int MaxWidth { get; set; } = int.MaxValue;
        public int MaxHeight { get; set; } = int.MaxValue;

        int width;
        int[] labels;
        readonly List<Rectangle> boxes = new List<Rectangle>();
        readonly List<Blob> blobs = new List<Blob>();

        /// <summary>
        /// Labels the groups in the order their first pixel is met, rows top to bottom, each left to
        /// right, and keeps those whose box lies within the limits when FilterBlobs is set.
        /// </summary>
        public void ProcessImage(Bitmap image)
        {
            Pixels p = Pixels.Read(image);
            width = p.Width;
            labels = new int[p.Width * p.Height];
            boxes.Clear();
            blobs.Clear();
            Stack<int> stack = new Stack<int>();
            for (int start = 0; start < labels.Length; start++)
            {
                if (labels[start] != 0 || !p.IsLit(start % width, start / width)) continue;
                int id = boxes.Count + 1;
                int minX = int.MaxValue, minY = int.MaxValue, maxX = -1, maxY = -1;
                labels[start] = id;
                stack.Push(start);
                while (stack.Count > 0)
                {
                    int i = stack.Pop(), x = i % width, y = i / width;
                    minX = System.Math.Min(minX, x); maxX = System.Math.Max(maxX, x);
                    minY = System.Math.Min(minY, y); maxY = System.Math.Max(maxY, y);
                    for (int ny = System.Math.Max(y - 1, 0); ny <= System.Math.Min(y + 1, p.Height - 1); ny++)
                        for (int nx = System.Math.Max(x - 1, 0); nx <= System.Math.Min(x + 1, width - 1); nx++)
                        {
                            int n = ny * width + nx;
                            if (labels[n] == 0 && p.IsLit(nx, ny))
                            {
                                labels[n] = id;
                                stack.Push(n);
                            }
                        }
                }
                Rectangle box = new Rectangle(minX, minY, maxX - minX + 1, maxY - minY + 1);
                boxes.Add(box);
                if (!FilterBlobs || (box.Width >= MinWidth && box.Width <= MaxWidth && box.Height >= MinHeight && box.Height <= MaxHeight))
                    blobs.Add(new Blob(id));
            }
        }

        public Blob[] GetObjectsInformation()
        {
            return blobs.ToArray();
        }

        /// <summary>
        /// The blob's outline: the leftmost and rightmost pixel of each of its rows, the topmost and
        /// bottommost of each of its columns.
        /// </summary>
        public List<IntPoint> GetBlobsEdgePoints(Blob blob)
        {
            Rectangle box = boxes[blob.ID - 1];
            List<IntPoint> edge = new List<IntPoint>();
            for (int y = box.Top; y < box.Bottom; y++)
            {
                List<int> xs = Enumerable.Range(box.Left, box.Width).Where(x => labels[y * width + x] == blob.ID).ToList();
                if (xs.Count == 0) continue;
                edge.Add(new IntPoint(xs.First(), y));
                edge.Add(new IntPoint(xs.Last(), y));
            }
            for (int x = box.Left; x < box.Right; x++)
            {
                List<int> ys = Enumerable.Range(box.Top, box.Height).Where(y => labels[y * width + x] == blob.ID).ToList();
                if (ys.Count == 0) continue;
                edge.Add(new IntPoint(x, ys.First()));
                edge.Add(new IntPoint(x, ys.Last()));
            }
            return edge;
        }
    }

    /// <summary>A place where a template was tried, with its similarity from 0 to 1.</summary>
    public class TemplateMatch
    {
        public float Similarity { get; }

        internal TemplateMatch(float similarity)
        {
            Similarity = similarity;
        }
    }

    /// <summary>Tries a template at every position of an image.</summary>
    public class ExhaustiveTemplateMatching
    {
        readonly float similarityThreshold;

        public ExhaustiveTemplateMatching(float similarityThreshold)
        {
            this.similarityThreshold = similarityThreshold;
        }

        /// <summary>
        /// Similarity is 1 minus the summed absolute differences over 255 times the number of values
        /// compared. Returns the positions at or above the threshold, best first.
        /// </summary>
        public TemplateMatch[] ProcessImage(Bitmap image, Bitmap template)
        {
            if (image.PixelFormat != template.PixelFormat ||
                (image.PixelFormat != PixelFormat.Format8bppIndexed && image.PixelFormat != PixelFormat.Format24bppRgb))
                throw new ArgumentException("Image and template must both be 8 bpp grayscale or both 24 bpp colour.");
            if (template.Width > image.Width || template.Height > image.Height)
                throw new ArgumentException("The template is larger than the image.");

            Pixels source = Pixels.Read(image), pattern = Pixels.Read(template);
            float count = 255f * pattern.Stride * pattern.Height;
            List<TemplateMatch> matches = new List<TemplateMatch>();
            for (int top = 0; top <= source.Height - pattern.Height; top++)
                for (int left = 0; left <= source.Width - pattern.Width; left++)
                {
                    long difference = 0;
                    for (int y = 0; y < pattern.Height; y++)
                    {
                        int s = (top + y) * source.Stride + left * source.Bpp, t = y * pattern.Stride;
                        for (int i = 0; i < pattern.Stride; i++)
                            difference += System.Math.Abs(source.Data[s + i] - pattern.Data[t + i]);
                    }
                    float similarity = 1 - difference / count;
                    if (similarity >= similarityThreshold) matches.Add(new TemplateMatch(similarity));
                }
            return matches.OrderByDescending(m => m.Similarity).ToArray();
        }
    }
}
