// Stand-in for AForge.NET (AForge.Imaging.Filters), which no package registry here serves: the
// filters that src/Form1.cs calls, written from its calls. 8 bpp images go in and come out as gray
// levels with the grayscale palette; colour images keep their format.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace AForge.Imaging.Filters
{
    /// <summary>A filter that makes a new image from an image.</summary>
    public interface IFilter
    {
        Bitmap Apply(Bitmap image);
    }

    /// <summary>Applies its filters in order, each on the last one's result.</summary>
    public class FiltersSequence
    {
        readonly List<IFilter> filters = new List<IFilter>();

        public void Add(IFilter filter)
        {
            filters.Add(filter);
        }

        public Bitmap Apply(Bitmap image)
        {
            foreach (IFilter filter in filters)
                image = filter.Apply(image);
            return image;
        }
    }

    /// <summary>Scales an image to a new size by bilinear interpolation.</summary>
    public class ResizeBilinear : IFilter
    {
        readonly int newWidth, newHeight;

        public ResizeBilinear(int newWidth, int newHeight)
        {
            this.newWidth = newWidth;
            this.newHeight = newHeight;
        }

        public Bitmap Apply(Bitmap image)
        {
            Pixels source = Pixels.Read(image);
            Pixels result = new Pixels(newWidth, newHeight, source.Format);
            double xFactor = (double)source.Width / newWidth, yFactor = (double)source.Height / newHeight;
            for (int y = 0; y < newHeight; y++)
                for (int x = 0; x < newWidth; x++)
                    for (int c = 0; c < source.Bpp; c++)
                        result.Data[y * result.Stride + x * result.Bpp + c] =
                            (byte)(source.Sample((x + 0.5) * xFactor - 0.5, (y + 0.5) * yFactor - 0.5, c) + 0.5);
            return result.ToBitmap();
        }
    }

    /// <summary>Keeps the pixels whose red, green and blue lie in their ranges and fills the others black.</summary>
    public class ColorFiltering
    {
        public IntRange Red { get; set; } = new IntRange(0, 255);
        public IntRange Green { get; set; } = new IntRange(0, 255);
        public IntRange Blue { get; set; } = new IntRange(0, 255);

        public void ApplyInPlace(Bitmap image)
        {
            Pixels p = Pixels.Read(image);
            for (int i = 0; i < p.Data.Length; i += p.Bpp)
            {
                byte b = p.Data[i], g = p.Data[i + 1], r = p.Data[i + 2];
                if (r < Red.Min || r > Red.Max || g < Green.Min || g > Green.Max || b < Blue.Min || b > Blue.Max)
                    p.Data[i] = p.Data[i + 1] = p.Data[i + 2] = 0;
            }
            p.WriteTo(image);
        }
    }

    /// <summary>Turns a colour image into 8 bpp gray levels, a weighted sum of its channels.</summary>
    public class Grayscale : IFilter
    {
        public static class CommonAlgorithms
        {
            public static readonly Grayscale BT709 = new Grayscale(0.2125, 0.7154, 0.0721);
        }

        readonly double red, green, blue;

        public Grayscale(double red, double green, double blue)
        {
            this.red = red;
            this.green = green;
            this.blue = blue;
        }

        public Bitmap Apply(Bitmap image)
        {
            Pixels source = Pixels.Read(image);
            Pixels result = new Pixels(source.Width, source.Height, PixelFormat.Format8bppIndexed);
            for (int i = 0; i < result.Data.Length; i++)
            {
                int s = i * source.Bpp;
                result.Data[i] = (byte)(red * source.Data[s + 2] + green * source.Data[s + 1] + blue * source.Data[s] + 0.5);
            }
            return result.ToBitmap();
        }
    }

    /// <summary>
    /// Makes an 8 bpp image black and white at a threshold found from its histogram: starting from
    /// 128, the threshold becomes the mean of the mean gray below it and the mean at or above it,
    /// until it stops moving. Pixels at or above it become 255, the rest 0.
    /// </summary>
    public class IterativeThreshold : IFilter
    {
        public Bitmap Apply(Bitmap image)
        {
            Pixels p = Pixels.Read(image);
            long[] histogram = new long[256];
            foreach (byte value in p.Data) histogram[value]++;

            int threshold = 128, last;
            do
            {
                last = threshold;
                double sumBelow = 0, countBelow = 0, sumAbove = 0, countAbove = 0;
                for (int i = 0; i < 256; i++)
                {
                    if (i < threshold) { sumBelow += i * histogram[i]; countBelow += histogram[i]; }
                    else { sumAbove += i * histogram[i]; countAbove += histogram[i]; }
                }
                if (countBelow == 0 || countAbove == 0) break;
                threshold = (int)((sumBelow / countBelow + sumAbove / countAbove) / 2);
            } while (threshold != last);

            for (int i = 0; i < p.Data.Length; i++)
                p.Data[i] = (byte)(p.Data[i] >= threshold ? 255 : 0);
            return p.ToBitmap();
        }
    }

    /// <summary>Cuts a rectangle out of an image.</summary>
    public class Crop : IFilter
    {
        readonly Rectangle rectangle;

        public Crop(Rectangle rectangle)
        {
            this.rectangle = rectangle;
        }

        public Bitmap Apply(Bitmap image)
        {
            return image.Clone(rectangle, image.PixelFormat);
        }
    }

    /// <summary>
    /// Maps a quadrilateral of an image onto an upright rectangle by the projective transform, corner
    /// 0 to the top-left and on clockwise. Form1 always asks for the automatic size: the longer of the
    /// top and bottom edges wide, the longer of the left and right edges high.
    /// </summary>
    public class QuadrilateralTransformation : IFilter
    {
        public List<IntPoint> SourceQuadrilateral { get; set; }
        public bool AutomaticSizeCalculaton { get; set; }

        static double Length(IntPoint a, IntPoint b)
        {
            return System.Math.Sqrt((double)(a.X - b.X) * (a.X - b.X) + (double)(a.Y - b.Y) * (a.Y - b.Y));
        }

        public Bitmap Apply(Bitmap image)
        {
            List<IntPoint> q = SourceQuadrilateral;
            int width = (int)System.Math.Max(Length(q[0], q[1]), Length(q[3], q[2]));
            int height = (int)System.Math.Max(Length(q[0], q[3]), Length(q[1], q[2]));

            // The unit square (u, v) onto the quadrilateral: x = (a u + b v + c) / (g u + h v + 1),
            // y = (d u + e v + f) / (g u + h v + 1).
            double x0 = q[0].X, y0 = q[0].Y, x1 = q[1].X, y1 = q[1].Y, x2 = q[2].X, y2 = q[2].Y, x3 = q[3].X, y3 = q[3].Y;
            double dx1 = x1 - x2, dx2 = x3 - x2, dx3 = x0 - x1 + x2 - x3;
            double dy1 = y1 - y2, dy2 = y3 - y2, dy3 = y0 - y1 + y2 - y3;
            double det = dx1 * dy2 - dx2 * dy1;
            double g = (dx3 * dy2 - dx2 * dy3) / det, h = (dx1 * dy3 - dx3 * dy1) / det;
            double a = x1 - x0 + g * x1, b = x3 - x0 + h * x3, d = y1 - y0 + g * y1, e = y3 - y0 + h * y3;

            Pixels source = Pixels.Read(image);
            Pixels result = new Pixels(width, height, source.Format);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    double u = (double)x / System.Math.Max(width - 1, 1), v = (double)y / System.Math.Max(height - 1, 1);
                    double w = g * u + h * v + 1;
                    double sx = (a * u + b * v + x0) / w, sy = (d * u + e * v + y0) / w;
                    if (sx < 0 || sy < 0 || sx > source.Width - 1 || sy > source.Height - 1) continue;
                    for (int c = 0; c < source.Bpp; c++)
                        result.Data[y * result.Stride + x * result.Bpp + c] = (byte)(source.Sample(sx, sy, c) + 0.5);
                }
            return result.ToBitmap();
        }
    }
}
