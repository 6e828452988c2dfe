// Stand-in for AForge.NET, which no package registry here serves: the corner search that
// src/Form1.cs calls on each card's outline, written from that call.
using System.Collections.Generic;
using System.Linq;

namespace AForge.Math.Geometry
{
    public static class PointsCloud
    {
        /// <summary>
        /// Returns the four corners of a cloud that outlines a nearly upright quadrilateral, clockwise
        /// from the top-left one: the points that lie farthest along the two diagonals.
        /// </summary>
        public static List<IntPoint> FindQuadrilateralCorners(IEnumerable<IntPoint> cloud)
        {
            List<IntPoint> points = cloud.ToList();
            return new List<IntPoint>
            {
                points.OrderBy(p => p.X + p.Y).First(),
                points.OrderByDescending(p => p.X - p.Y).First(),
                points.OrderByDescending(p => p.X + p.Y).First(),
                points.OrderBy(p => p.X - p.Y).First()
            };
        }
    }
}
