// Stand-in for the renderer SDK (not the real product): value types computed in plain C#.
using System;
using System.Globalization;
using System.Linq;

namespace VRay
{
    internal static class Fmt
    {
        public static string F(float v) => v.ToString("R", CultureInfo.InvariantCulture);
        public static float P(string s) => float.Parse(s.Trim(), CultureInfo.InvariantCulture);
        // Parses "Name(a, b, ...)" into its top-level comma-separated arguments.
        public static string[] Args(string s, string name)
        {
            s = s.Trim();
            if (!s.StartsWith(name + "(", StringComparison.Ordinal) || !s.EndsWith(")", StringComparison.Ordinal))
                throw new FormatException("Not a " + name + ": " + s);
            var inner = s.Substring(name.Length + 1, s.Length - name.Length - 2);
            var parts = new System.Collections.Generic.List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < inner.Length; i++)
            {
                if (inner[i] == '(') depth++;
                else if (inner[i] == ')') depth--;
                else if (inner[i] == ',' && depth == 0) { parts.Add(inner.Substring(start, i - start)); start = i + 1; }
            }
            parts.Add(inner.Substring(start));
            return parts.Select(p => p.Trim()).ToArray();
        }
        public static float Gamma(float v, float g) => v <= 0 ? v : (float)Math.Pow(v, g);
    }

    public struct Vector
    {
        public float X, Y, Z;
        public Vector(float x, float y, float z) { X = x; Y = y; Z = z; }
        public Vector(double x, double y, double z) : this((float)x, (float)y, (float)z) { }
        public Vector(float v) : this(v, v, v) { }
        public float Length() => (float)Math.Sqrt(X * X + Y * Y + Z * Z);
        public static Vector operator +(Vector a, Vector b) => new Vector(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector operator -(Vector a, Vector b) => new Vector(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Vector operator -(Vector a) => new Vector(-a.X, -a.Y, -a.Z);
        public static Vector operator *(Vector a, float f) => new Vector(a.X * f, a.Y * f, a.Z * f);
        public static Vector operator *(float f, Vector a) => a * f;
        public static Vector operator /(Vector a, float f) => new Vector(a.X / f, a.Y / f, a.Z / f);
        public static Vector operator *(Vector v, Matrix m) => m * v;
        public static bool operator ==(Vector a, Vector b) => a.X == b.X && a.Y == b.Y && a.Z == b.Z;
        public static bool operator !=(Vector a, Vector b) => !(a == b);
        public override bool Equals(object o) => o is Vector v && v == this;
        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() << 1) ^ (Z.GetHashCode() << 2);
        public string ToString(IFormatProvider provider) => ToString();
        public static Vector FromString(string value) { var a = Fmt.Args(value, "Vector"); return new Vector(Fmt.P(a[0]), Fmt.P(a[1]), Fmt.P(a[2])); }
        public override string ToString() => $"Vector({Fmt.F(X)}, {Fmt.F(Y)}, {Fmt.F(Z)})";
    }

    public struct Color
    {
        public enum RGBColorSpace { sRGB, ACEScg, Rec2020 }
        public float R, G, B;
        public Color(float r, float g, float b) { R = r; G = g; B = b; }
        public Color(double r, double g, double b) : this((float)r, (float)g, (float)b) { }
        public Color(float v) : this(v, v, v) { }
        public float Red { get => R; set => R = value; }
        public float Green { get => G; set => G = value; }
        public float Blue { get => B; set => B = value; }
        public static Color Black => new Color(0f, 0f, 0f);
        public static Color White => new Color(1f, 1f, 1f);
        // Raises each component to the power gamma (2.2 turns display values into linear ones).
        public Color CorrectGamma(float gamma = 2.2f) => new Color(Fmt.Gamma(R, gamma), Fmt.Gamma(G, gamma), Fmt.Gamma(B, gamma));
        public int ColorToInt32() => (To8(R) << 16) | (To8(G) << 8) | To8(B);
        internal static int To8(float v) => (int)Math.Round(Math.Max(0, Math.Min(1, v)) * 255);
        // Black body colour of a temperature in Kelvin (Planckian locus approximation), in the given space.
        public static Color FromTemperature(float kelvin, RGBColorSpace colorSpace = RGBColorSpace.sRGB)
        {
            // colorSpace is ignored here: every space gets the same gamma-2.2 result, while the
            // SDK converts it to the requested space.
            double t = Math.Max(1000, Math.Min(40000, kelvin)) / 100.0, r, g, b;
            r = t <= 66 ? 255 : 329.698727446 * Math.Pow(t - 60, -0.1332047592);
            g = t <= 66 ? 99.4708025861 * Math.Log(t) - 161.1195681661 : 288.1221695283 * Math.Pow(t - 60, -0.0755148492);
            b = t >= 66 ? 255 : t <= 19 ? 0 : 138.5177312231 * Math.Log(t - 10) - 305.0447927307;
            Func<double, float> c = x => (float)Math.Pow(Math.Max(0, Math.Min(255, x)) / 255.0, 2.2);
            return new Color(c(r), c(g), c(b));
        }
        public static Color operator *(Color a, float f) => new Color(a.R * f, a.G * f, a.B * f);
        public static Color operator *(float f, Color a) => a * f;
        public static Color operator *(Color a, Color b) => new Color(a.R * b.R, a.G * b.G, a.B * b.B);
        public static Color operator +(Color a, Color b) => new Color(a.R + b.R, a.G + b.G, a.B + b.B);
        public static Color operator -(Color a, Color b) => new Color(a.R - b.R, a.G - b.G, a.B - b.B);
        public static bool operator ==(Color a, Color b) => a.R == b.R && a.G == b.G && a.B == b.B;
        public static bool operator !=(Color a, Color b) => !(a == b);
        public override bool Equals(object o) => o is Color c && c == this;
        public override int GetHashCode() => R.GetHashCode() ^ (G.GetHashCode() << 1) ^ (B.GetHashCode() << 2);
        public string ToString(IFormatProvider provider) => ToString();
        public static Color FromString(string value) { var a = Fmt.Args(value, "Color"); return new Color(Fmt.P(a[0]), Fmt.P(a[1]), Fmt.P(a[2])); }
        public override string ToString() => $"Color({Fmt.F(R)}, {Fmt.F(G)}, {Fmt.F(B)})";
    }

    public struct AColor
    {
        public Color Color;
        public float Alpha;
        public AColor(float r, float g, float b, float a = 1f) { Color = new Color(r, g, b); Alpha = a; }
        public AColor(double r, double g, double b, double a = 1) : this((float)r, (float)g, (float)b, (float)a) { }
        public AColor(Color c, float a = 1f) { Color = c; Alpha = a; }
        public float R { get => Color.R; set => Color.R = value; }
        public float G { get => Color.G; set => Color.G = value; }
        public float B { get => Color.B; set => Color.B = value; }
        public static AColor Black => new AColor(0f, 0f, 0f, 1f);
        public static AColor White => new AColor(1f, 1f, 1f, 1f);
        public static AColor Magenta => new AColor(1f, 0f, 1f, 1f);
        public AColor CorrectGamma(float gamma = 2.2f) => new AColor(Color.CorrectGamma(gamma), Alpha);
        public static AColor operator *(AColor a, float f) => new AColor(a.Color * f, a.Alpha * f);
        public static AColor operator *(float f, AColor a) => a * f;
        public static AColor operator *(AColor a, AColor b) => new AColor(a.Color * b.Color, a.Alpha * b.Alpha);
        public static AColor operator +(AColor a, AColor b) => new AColor(a.Color + b.Color, a.Alpha + b.Alpha);
        public static bool operator ==(AColor a, AColor b) => a.Color == b.Color && a.Alpha == b.Alpha;
        public static bool operator !=(AColor a, AColor b) => !(a == b);
        public override bool Equals(object o) => o is AColor c && c == this;
        public override int GetHashCode() => Color.GetHashCode() ^ Alpha.GetHashCode();
        public string ToString(IFormatProvider provider) => ToString();
        public static AColor FromString(string value) { var a = Fmt.Args(value, "AColor"); return new AColor(Fmt.P(a[0]), Fmt.P(a[1]), Fmt.P(a[2]), Fmt.P(a[3])); }
        public override string ToString() => $"AColor({Fmt.F(R)}, {Fmt.F(G)}, {Fmt.F(B)}, {Fmt.F(Alpha)})";
    }

    /// <summary>A 3x3 matrix stored as three column vectors.</summary>
    public struct Matrix
    {
        public Vector Column0, Column1, Column2;
        public Matrix(Vector c0, Vector c1, Vector c2) { Column0 = c0; Column1 = c1; Column2 = c2; }
        public static Matrix Identity => MakeDiagonal(new Vector(1f));
        public static Matrix MakeDiagonal(Vector d) => new Matrix(new Vector(d.X, 0, 0), new Vector(0, d.Y, 0), new Vector(0, 0, d.Z));
        /// <summary>Returns a copy whose row <paramref name="index"/> (component index of each column) is <paramref name="value"/>.</summary>
        public Matrix ReplaceRow(int index, Vector value)
        {
            var c = new[] { Column0, Column1, Column2 };
            var r = new[] { value.X, value.Y, value.Z };
            for (int i = 0; i < 3; i++)
            {
                if (index == 0) c[i].X = r[i]; else if (index == 1) c[i].Y = r[i]; else c[i].Z = r[i];
            }
            return new Matrix(c[0], c[1], c[2]);
        }
        public static bool operator ==(Matrix a, Matrix b) => a.Column0 == b.Column0 && a.Column1 == b.Column1 && a.Column2 == b.Column2;
        public static bool operator !=(Matrix a, Matrix b) => !(a == b);
        public override bool Equals(object o) => o is Matrix m && m == this;
        public override int GetHashCode() => Column0.GetHashCode() ^ (Column1.GetHashCode() << 1) ^ (Column2.GetHashCode() << 2);
        public string ToString(IFormatProvider provider) => ToString();
        public static Vector operator *(Matrix m, Vector v) => m.Column0 * v.X + m.Column1 * v.Y + m.Column2 * v.Z;
        public static Matrix operator *(Matrix a, Matrix b) => new Matrix(a * b.Column0, a * b.Column1, a * b.Column2);
        public static Matrix FromString(string value) { var a = Fmt.Args(value, "Matrix"); return new Matrix(Vector.FromString(a[0]), Vector.FromString(a[1]), Vector.FromString(a[2])); }
        public override string ToString() => $"Matrix({Column0}, {Column1}, {Column2})";
    }

    public struct Transform
    {
        public Matrix Matrix;
        public Vector Offset;
        public Transform(Matrix matrix, Vector offset) { Matrix = matrix; Offset = offset; }
        public static Transform Identity => new Transform(Matrix.Identity, new Vector(0f));
        public Transform ReplaceMatrix(Matrix m) => new Transform(m, Offset);
        public Vector TransformPoint(Vector p) => Matrix * p + Offset;
        public static Transform operator *(Transform a, Transform b) => new Transform(a.Matrix * b.Matrix, a.Matrix * b.Offset + a.Offset);
        public static Vector operator *(Transform a, Vector p) => a.TransformPoint(p);
        public static bool operator ==(Transform a, Transform b) => a.Matrix == b.Matrix && a.Offset == b.Offset;
        public static bool operator !=(Transform a, Transform b) => !(a == b);
        public override bool Equals(object o) => o is Transform t && t == this;
        public override int GetHashCode() => Matrix.GetHashCode() ^ Offset.GetHashCode();
        public string ToString(IFormatProvider provider) => ToString();
        public static Transform FromString(string value) { var a = Fmt.Args(value, "Transform"); return new Transform(Matrix.FromString(a[0]), Vector.FromString(a[1])); }
        public override string ToString() => $"Transform({Matrix}, {Offset})";
    }
}
