/*
 * A mutable 3D point of doubles that the pipe nodes use for their positions and outlet positions.
 * FromString parses text such as "(1.5, 2, 0)", and the explicit string cast calls it. Instances
 * are reference objects, so every owner that shares one Point3D sees edits made to it.
 */
using System;
using System.Globalization;

namespace PipeStudio
{
    public class Point3D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public Point3D(double x, double y, double z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        public override string ToString()
        {
            return $"({X}, {Y}, {Z})";
        }

        /// <summary>
        /// Returns a new point and leaves both operands unchanged.
        /// </summary>
        public static Point3D operator +(Point3D p1, Point3D p2)
        {
            return new Point3D(p1.X + p2.X, p1.Y + p2.Y, p1.Z + p2.Z);
        }

        public double DistanceTo(Point3D b)
        {
            double dx = b.X - X;
            double dy = b.Y - Y;
            double dz = b.Z - Z;
            // Euclidean distance: for example, (0,0,0) to (3,4,0) gives sqrt(9 + 16 + 0) = 5.
            return Math.Sqrt(Math.Pow(dx, 2) + Math.Pow(dy, 2) + Math.Pow(dz, 2));
        }
        public static explicit operator Point3D(string str)
        {
            return FromString(str);
        }

        public static Point3D FromString(string str)
        {
            str = str.Trim();
            // Parentheses are removed only when both are present, so "1, 2, 3" and "(1, 2, 3)"
            // both parse.
            if (str.StartsWith("(") && str.EndsWith(")"))
            {
                str = str.Substring(1, str.Length - 2);
            }

            string[] parts = str.Split(new[] { ',' });
            // Any count other than three pieces fails; for example, "1,5, 2, 3" written with
            // decimal commas splits into four pieces.
            if (parts.Length != 3)
            {
                throw new FormatException("Invalid format. Expected format: 'x, y, z'");
            }

            try
            {
                double x = double.Parse(parts[0].Trim(), CultureInfo.InvariantCulture);
                double y = double.Parse(parts[1].Trim(), CultureInfo.InvariantCulture);
                double z = double.Parse(parts[2].Trim(), CultureInfo.InvariantCulture);

                return new Point3D(x, y, z);
            }
            catch (FormatException)
            {
                throw new FormatException("Invalid number format in string.");
            }
        }
    }
}
