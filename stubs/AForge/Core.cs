// Stand-in for AForge.NET, which no package registry here serves: the two core types that
// src/Form1.cs uses, written from its calls.
namespace AForge
{
    /// <summary>A closed range of integers, as the colour filter takes it.</summary>
    public class IntRange
    {
        public int Min { get; set; }
        public int Max { get; set; }

        public IntRange(int min, int max)
        {
            Min = min;
            Max = max;
        }
    }

    /// <summary>A point with integer coordinates.</summary>
    public struct IntPoint
    {
        public int X;
        public int Y;

        public IntPoint(int x, int y)
        {
            X = x;
            Y = y;
        }
    }
}
