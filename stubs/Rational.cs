// Stand-in for the Rationals library (struct Rational), which has no published package here.
// Only the members that Muusikamalu calls; values are kept in lowest terms with a positive denominator.
using System;
using System.Numerics;

namespace Rationals
{
    public struct Rational : IComparable<Rational>, IComparable, IEquatable<Rational>
    {
        private readonly BigInteger numerator;
        private readonly BigInteger denominator;

        public Rational(BigInteger numerator, BigInteger denominator)
        {
            if (denominator.IsZero)
                throw new DivideByZeroException("Rational with denominator 0");
            if (denominator.Sign < 0)
            {
                numerator = -numerator;
                denominator = -denominator;
            }
            // This stub reduces each value at construction, so CanonicalForm returns an equal
            // value; in the Rationals library a value keeps the numerator and denominator it was
            // made with until CanonicalForm is asked for.
            BigInteger gcd = BigInteger.GreatestCommonDivisor(numerator, denominator);
            this.numerator = numerator / gcd;
            this.denominator = denominator / gcd;
        }

        public Rational(BigInteger value) : this(value, BigInteger.One) { }

        // default(Rational) has a zero denominator; it reads as 0/1.
        public BigInteger Numerator => numerator;
        public BigInteger Denominator => denominator.IsZero ? BigInteger.One : denominator;
        public Rational CanonicalForm => new Rational(Numerator, Denominator);
        public BigInteger WholePart => BigInteger.Divide(Numerator, Denominator);

        public static bool TryParse(string text, out Rational result)
        {
            result = new Rational(0);
            if (text == null)
                return false;
            string[] parts = text.Trim().Split('/');
            if (parts.Length > 2 || !BigInteger.TryParse(parts[0].Trim(), out BigInteger num))
                return false;
            BigInteger den = BigInteger.One;
            if (parts.Length == 2 && (!BigInteger.TryParse(parts[1].Trim(), out den) || den.IsZero))
                return false;
            result = new Rational(num, den);
            return true;
        }

        public static implicit operator Rational(int value) => new Rational(value);
        public static explicit operator double(Rational r) => (double)r.Numerator / (double)r.Denominator;

        public static Rational operator +(Rational a, Rational b) =>
            new Rational(a.Numerator * b.Denominator + b.Numerator * a.Denominator, a.Denominator * b.Denominator);
        public static Rational operator -(Rational a, Rational b) =>
            new Rational(a.Numerator * b.Denominator - b.Numerator * a.Denominator, a.Denominator * b.Denominator);
        public static Rational operator -(Rational a) => new Rational(-a.Numerator, a.Denominator);
        public static Rational operator *(Rational a, Rational b) =>
            new Rational(a.Numerator * b.Numerator, a.Denominator * b.Denominator);
        public static Rational operator /(Rational a, Rational b) =>
            new Rational(a.Numerator * b.Denominator, a.Denominator * b.Numerator);

        public int CompareTo(Rational other) =>
            (Numerator * other.Denominator).CompareTo(other.Numerator * Denominator);
        public int CompareTo(object obj) => CompareTo((Rational)obj);
        public bool Equals(Rational other) => CompareTo(other) == 0;
        public override bool Equals(object obj) => obj is Rational r && Equals(r);
        public override int GetHashCode() => Numerator.GetHashCode() ^ Denominator.GetHashCode();
        public override string ToString() => Denominator.IsOne ? Numerator.ToString() : Numerator + "/" + Denominator;

        public static bool operator ==(Rational a, Rational b) => a.Equals(b);
        public static bool operator !=(Rational a, Rational b) => !a.Equals(b);
        public static bool operator <(Rational a, Rational b) => a.CompareTo(b) < 0;
        public static bool operator >(Rational a, Rational b) => a.CompareTo(b) > 0;
        public static bool operator <=(Rational a, Rational b) => a.CompareTo(b) <= 0;
        public static bool operator >=(Rational a, Rational b) => a.CompareTo(b) >= 0;
    }
}
