/*
 * Holds one number as a boxed int, long or double, with a tag naming which kind it is, and gives
 * it arithmetic, comparison and equality operators that mix the three kinds. Each binary operator
 * first picks the wider of the two tags through DetermineTargetType. It then converts both
 * operands with the explicit cast operators and computes in that kind. Checked integer arithmetic
 * that overflows is caught and retried one kind wider, so results grow from int to long to double
 * instead of wrapping. A default instance holds no box and reads as integer zero.
 */
using System;

namespace BaseX
{
    public struct Number : IComparable, IComparable<Number>, IEquatable<Number>
    {
        /// <summary>
        /// The order Int, Long, Double is relied on: the overflow retries step to the next wider
        /// kind with new_type++, and a step past Double matches no case and reaches the final
        /// throw.
        /// </summary>
        public enum NumberType
        {
            Int,
            Long,
            Double
        }

        /// <summary>
        /// Boxed value whose runtime type matches InternalType; it is null only in a
        /// default-constructed Number, whose tag defaults to Int, which is why the Int branches
        /// coalesce with 0.
        /// </summary>
        private object number;

        public NumberType InternalType { get; private set; }

        /// <summary>
        /// Chaining to this() zero-initializes the struct so the auto-property can be assigned
        /// inside the constructor.
        /// </summary>
        public Number(int number) : this()
        {
            this.number = number;
            this.InternalType = NumberType.Int;
        }

        public Number(long number) : this()
        {
            this.number = number;
            this.InternalType = NumberType.Long;
        }

        public Number(double number) : this()
        {
            this.number = number;
            this.InternalType = NumberType.Double;
        }

        public static implicit operator Number(int number) => new Number(number);

        /// <summary>
        /// Checked contexts are lexical, so a checked expression at a call site does not apply to
        /// the narrowing casts in this body; the null coalescing lets a default Number convert to
        /// 0.
        /// </summary>
        public static explicit operator int(Number number)
        {
            switch (number.InternalType)
            {
                case Number.NumberType.Int:
                    return (int)(number.number ?? 0);
                case Number.NumberType.Long:
                    return (int)(long)number.number;
                case Number.NumberType.Double:
                    return (int)(double)number.number;
            }

            throw new Exception("Invalid internal number type");
        }

        public static implicit operator Number(long number) => new Number(number);

        /// <summary>
        /// An Int value must be unboxed as int and then widened, because unboxing a boxed int
        /// directly as long throws InvalidCastException.
        /// </summary>
        public static explicit operator long(Number number)
        {
            switch (number.InternalType)
            {
                case Number.NumberType.Int:
                    return (int)(number.number ?? 0);
                case Number.NumberType.Long:
                    return (long)number.number;
                case Number.NumberType.Double:
                    return (long)(double)number.number;
            }

            throw new Exception("Invalid internal number type");
        }

        public static implicit operator Number(double number) => new Number(number);

        public static explicit operator double(Number number)
        {
            switch (number.InternalType)
            {
                case Number.NumberType.Int:
                    return (int)(number.number ?? 0);
                case Number.NumberType.Long:
                    return (long)number.number;
                case Number.NumberType.Double:
                    return (double)number.number;
            }

            throw new Exception("Invalid internal number type");
        }

        /// <summary>
        /// Example: int.MaxValue + 1 with both operands Int throws inside checked, new_type becomes
        /// Long, and the retry returns 2147483648 as a Long Number. An Int plus a Double starts at
        /// Double and never retries.
        /// </summary>
        public static Number operator +(Number a, Number b)
        {
            var new_type = DetermineTargetType(a.InternalType, b.InternalType);

            // Retry point: after an OverflowException the same switch runs again with the next
            // wider kind.
            start:
            try
            {
                switch (new_type)
                {
                    case NumberType.Int:
                        return checked((int)a + (int)b);
                    case NumberType.Long:
                        return checked((long)a + (long)b);
                    case NumberType.Double:
                        // Double addition raises no OverflowException; out-of-range sums become
                        // infinity.
                        return (double)a + (double)b;
                }
            }
            catch (OverflowException)
            {
                new_type++;
                goto start;
            }

            throw new Exception("Invalid internal number type");
        }

        public static Number operator -(Number a, Number b)
        {
            var new_type = DetermineTargetType(a.InternalType, b.InternalType);

            start:
            try
            {
                switch (new_type)
                {
                    case NumberType.Int:
                        return checked((int)a - (int)b);
                    case NumberType.Long:
                        return checked((long)a - (long)b);
                    case NumberType.Double:
                        return (double)a - (double)b;
                }
            }
            catch(OverflowException)
            {
                new_type++;
                goto start;
            }

            throw new Exception("Invalid internal number type");
        }

        /// <summary>
        /// Example: 100000 * 100000 overflows int, so the product 10000000000 comes back as a Long.
        /// </summary>
        public static Number operator *(Number a, Number b)
        {
            var new_type = DetermineTargetType(a.InternalType, b.InternalType);

            start:
            try
            {
                switch (new_type)
                {
                    case NumberType.Int:
                        return checked((int)a * (int)b);
                    case NumberType.Long:
                        return checked((long)a * (long)b);
                    case NumberType.Double:
                        return (double)a * (double)b;
                }
            }
            catch (OverflowException)
            {
                new_type++;
                goto start;
            }

            throw new Exception("Invalid internal number type");
        }

        /// <summary>
        /// Integer division keeps its integer kind only when it is exact: 6 / 3 gives Int 2, while
        /// 7 / 2 has remainder 1 and returns the double 3.5. A zero Int or Long divisor makes the %
        /// test throw DivideByZeroException, which the OverflowException handler does not catch.
        /// </summary>
        public static Number operator /(Number a, Number b)
        {
            var new_type = DetermineTargetType(a.InternalType, b.InternalType);

            start:
            try
            {
                switch (new_type)
                {
                    case NumberType.Int:
                        if ((int)a % (int)b == 0)
                            return (int)a / (int)b;
                        return (double)a / (double)b;
                    case NumberType.Long:
                        if ((long)a % (long)b == 0)
                            return (long)a / (long)b;
                        return (double)a / (double)b;
                    case NumberType.Double:
                        return (double)a / (double)b;
                }
            }
            catch (OverflowException)
            {
                new_type++;
                goto start;
            }

            throw new Exception("Invalid internal number type");
        }

        /// <summary>
        /// The result keeps the widened kind, so an Int % a Long gives a Long.
        /// </summary>
        public static Number operator %(Number a, Number b)
        {
            var new_type = DetermineTargetType(a.InternalType, b.InternalType);

            start:
            try
            {
                switch (new_type)
                {
                    case NumberType.Int:
                        return (int)a % (int)b;
                    case NumberType.Long:
                        return (long)a % (long)b;
                    case NumberType.Double:
                        return (double)a % (double)b;
                }
            }
            catch (OverflowException)
            {
                new_type++;
                goto start;
            }

            throw new Exception("Invalid internal number type");
        }

        /// <summary>
        /// Comparisons widen the same way, so Int 3 &lt; Double 3.5 compares 3.0 with 3.5 and
        /// returns true.
        /// </summary>
        public static bool operator <(Number a, Number b)
        {
            var new_type = DetermineTargetType(a.InternalType, b.InternalType);

            start:
            try
            {
                switch (new_type)
                {
                    case NumberType.Int:
                        return (int)a < (int)b;
                    case NumberType.Long:
                        return (long)a < (long)b;
                    case NumberType.Double:
                        return (double)a < (double)b;
                }
            }
            catch (OverflowException)
            {
                new_type++;
                goto start;
            }

            throw new Exception("Invalid internal number type");
        }

        public static bool operator >(Number a, Number b)
        {
            var new_type = DetermineTargetType(a.InternalType, b.InternalType);

            start:
            try
            {
                switch (new_type)
                {
                    case NumberType.Int:
                        return (int)a > (int)b;
                    case NumberType.Long:
                        return (long)a > (long)b;
                    case NumberType.Double:
                        return (double)a > (double)b;
                }
            }
            catch (OverflowException)
            {
                new_type++;
                goto start;
            }

            throw new Exception("Invalid internal number type");
        }

        public static bool operator <=(Number a, Number b)
        {
            var new_type = DetermineTargetType(a.InternalType, b.InternalType);

            start:
            try
            {
                switch (new_type)
                {
                    case NumberType.Int:
                        return (int)a <= (int)b;
                    case NumberType.Long:
                        return (long)a <= (long)b;
                    case NumberType.Double:
                        return (double)a <= (double)b;
                }
            }
            catch (OverflowException)
            {
                new_type++;
                goto start;
            }

            throw new Exception("Invalid internal number type");
        }

        public static bool operator >=(Number a, Number b)
        {
            var new_type = DetermineTargetType(a.InternalType, b.InternalType);

            start:
            try
            {
                switch (new_type)
                {
                    case NumberType.Int:
                        return (int)a >= (int)b;
                    case NumberType.Long:
                        return (long)a >= (long)b;
                    case NumberType.Double:
                        return (double)a >= (double)b;
                }
            }
            catch (OverflowException)
            {
                new_type++;
                goto start;
            }

            throw new Exception("Invalid internal number type");
        }

        /// <summary>
        /// Equality is by value across kinds: Int 2 == Double 2.0 is true because both are compared
        /// as doubles.
        /// </summary>
        public static bool operator ==(Number a, Number b)
        {
            var new_type = DetermineTargetType(a.InternalType, b.InternalType);

            start:
            try
            {
                switch (new_type)
                {
                    case NumberType.Int:
                        return (int)a == (int)b;
                    case NumberType.Long:
                        return (long)a == (long)b;
                    case NumberType.Double:
                        return (double)a == (double)b;
                }
            }
            catch (OverflowException)
            {
                new_type++;
                goto start;
            }

            throw new Exception("Invalid internal number type");
        }

        public static bool operator !=(Number a, Number b)
        {
            var new_type = DetermineTargetType(a.InternalType, b.InternalType);

            start:
            try
            {
                switch (new_type)
                {
                    case NumberType.Int:
                        return (int)a != (int)b;
                    case NumberType.Long:
                        return (long)a != (long)b;
                    case NumberType.Double:
                        return (double)a != (double)b;
                }
            }
            catch (OverflowException)
            {
                new_type++;
                goto start;
            }

            throw new Exception("Invalid internal number type");
        }

        /// <summary>
        /// Goes through operator +, so incrementing an Int that holds int.MaxValue yields a Long
        /// rather than wrapping.
        /// </summary>
        public static Number operator ++(Number n) => n + (Number)1;

        public static Number operator --(Number n) => n - (Number)1;

        /// <summary>
        /// Negation keeps the operand's kind and does not widen.
        /// </summary>
        public static Number operator -(Number n)
        {
            switch (n.InternalType)
            {
                case Number.NumberType.Int:
                    return -(int)n;
                case Number.NumberType.Long:
                    return -(long)n;
                case Number.NumberType.Double:
                    return -(double)n;
            }

            throw new Exception("Invalid internal number type");
        }

        /// <summary>
        /// Only a boxed Number can be equal; any other type, including a boxed int, returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Number)) return false;

            return Equals((Number)obj);
        }

        /// <summary>
        /// Uses the same widening as operator ==, except that double.Equals treats NaN as equal to
        /// NaN, while == does not.
        /// </summary>
        public bool Equals(Number n)
        {
            switch (DetermineTargetType(this.InternalType, n.InternalType))
            {
                case NumberType.Int:
                    return ((int)this).Equals((int)n);
                case NumberType.Long:
                    return ((long)this).Equals((long)n);
                case NumberType.Double:
                    return ((double)this).Equals((double)n);
            }

            throw new Exception("Invalid internal number type");
        }

        /// <summary>
        /// A null argument returns 1, ordering this instance after null; non-Number objects are
        /// rejected with ArgumentException.
        /// </summary>
        public int CompareTo(object o)
        {
            if (o == null)
                return 1;

            if (!(o is Number))
                throw new ArgumentException("Object is not a Number");

            return CompareTo((Number)o);
        }

        /// <summary>
        /// Compares in the widened kind, e.g. Long 5 against Int 7 compares 5L with 7L and returns
        /// a negative value.
        /// </summary>
        public int CompareTo(Number n)
        {
            switch (DetermineTargetType(this.InternalType, n.InternalType))
            {
                case NumberType.Int:
                    return ((int)this).CompareTo((int)n);
                case NumberType.Long:
                    return ((long)this).CompareTo((long)n);
                case NumberType.Double:
                    return ((double)this).CompareTo((double)n);
            }

            throw new Exception("Invalid internal number type");
        }

        /// <summary>
        /// Hashing the double form gives equal values of different kinds the same hash: Int 1 and
        /// Double 1.0 are Equal and both hash as 1.0.
        /// </summary>
        public override int GetHashCode()
        {
            return ((double)this).GetHashCode();
        }

        /// <summary>
        /// Prints the boxed value with its own ToString, so a Double 2 prints as 2 and a default
        /// Number prints 0.
        /// </summary>
        public override string ToString() => (number ?? 0).ToString();

        /// <summary>
        /// Picks the wider kind: equal kinds stay as they are, any Double wins, and otherwise any
        /// Long wins, so Int with Long gives Long.
        /// </summary>
        private static NumberType DetermineTargetType(NumberType a, NumberType b)
        {
            if (a == b) return a;

            if (a == NumberType.Double || b == NumberType.Double)
                return NumberType.Double;

            if (a == NumberType.Long || b == NumberType.Long)
                return NumberType.Long;

            return NumberType.Int;
        }
    }
}
