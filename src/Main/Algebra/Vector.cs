/*
 * One-dimensional vector of doubles with element-wise sum and difference, dot product, scalar
 * scaling, value equality and in-place normalization; Matrix reads it through the indexer to scale
 * rows or columns. The length is kept in lenght, taken from the constructor argument, and binary
 * operators size their result from the left operand. Size mismatches and bad indices show a
 * MessageBox, and the operation goes on with a partial or zero result instead of throwing.
 */
using System;
using System.Windows.Forms;
namespace REX.NTC2008ExceptionalLoad.Main.Algebra
    {
    public class Vector
        {
        /// <summary>
        /// Allocated with lenght in each constructor; the operators loop to lenght, not
        /// entries.Length.
        /// </summary>
        double[] entries;
        private int lenght;

        public int Lenght
            {
            get {
                try
                    {
                    return lenght;
                    }
                catch (System.NullReferenceException e)
                    {
                    MessageBox.Show("Null vector reference - Lenght!!");
                    return 0;
                    }
                }
            }
        /// <summary>
        /// An out-of-range index shows a message; get returns 0 and set drops the value.
        /// </summary>
        public double this[int index]
            {

            get
                {
                try
                    {
                    return entries[index];
                    }

                catch (System.IndexOutOfRangeException e)
                    {
                    MessageBox.Show("Vector index out of limits!");
                    return 0;
                    }
                catch (System.NullReferenceException e)
                    {
                    MessageBox.Show("Null vector reference - indexer!!");;
                    return 0;
                    }
                }

            set
                {
                try
                    {
                    entries[index] = value;
                    }

                catch (System.IndexOutOfRangeException e)
                    {
                    MessageBox.Show("Vector index out of limits!");
                    }

                catch (System.NullReferenceException e)
                    {
                    MessageBox.Show("Null vector reference -indexer!!");
                    }
                }
            }

        /// <summary>
        /// All entries start at 0; a negative n makes the allocation throw OverflowException.
        /// </summary>
        public Vector(int n)
        {
            lenght = n;
            entries = new double[n];
            for (int i = 0; i < n; i++)
                {
                entries[i] = 0;
                }
        }

        /// <summary>
        /// Every entry gets d, so (3, 2.0) gives (2, 2, 2).
        /// </summary>
        public Vector(int n, double d)
        {
            lenght = n;
            entries = new double[n];
            for (int i = 0; i < n; i++)
                {
                entries[i] = d;
                }
        }

        /// <summary>
        /// Deep copy of source's values; a null source is not caught and throws
        /// NullReferenceException.
        /// </summary>
        public Vector(Vector source)
            {
            lenght = source.lenght;
            entries = new double[lenght];
            for (int i = 0; i < lenght; i++)
                {
                entries[i] = source.entries[i];
                }
            }

        /// <summary>
        /// Returns a new copy, not the operand itself.
        /// </summary>
        public static Vector operator +(Vector op)
            {
            Vector vct = new Vector(op.lenght);
            vct.lenght = op.lenght;
            for (int i = 0; i < op.lenght; i++)
                {
                vct.entries[i] = op.entries[i];
                }
            return vct;
            }

        public static Vector operator -(Vector op)
            {
            Vector vct = new Vector(op.lenght);
            vct.lenght = op.lenght;
            for (int i = 0; i < op.lenght; i++)
                {
                vct.entries[i] = -op.entries[i];
                }
            return vct;
            }

        /// <summary>
        /// The result has op1's length, and extra entries of a longer op2 are ignored. A shorter
        /// op2 ends the loop at its length with a message and leaves the rest at 0: (1,2,3) +
        /// (10,20) gives (11,22,0).
        /// </summary>
        public static Vector operator +(Vector op1, Vector op2)
        {
            Vector vct = new Vector(op1.lenght);
            vct.lenght = op1.lenght;
            try
                {
                for (int i = 0; i < op1.lenght; i++)
                {
                    vct.entries[i] = op1.entries[i] + op2.entries[i];
                }
                }
            catch (IndexOutOfRangeException e) {
                MessageBox.Show("Vectors lenght don't match!");
                }
            return vct;
            }

        /// <summary>
        /// Same length rules as the sum: (5,5,5) − (1,2) gives (4,3,0) after the message.
        /// </summary>
        public static Vector operator -(Vector op1, Vector op2)
            {
            Vector vct = new Vector(op1.lenght);
            vct.lenght = op1.lenght;
            try
                {
                for (int i = 0; i < op1.lenght; i++)
                {
                    vct.entries[i] = op1.entries[i] - op2.entries[i];
                }
                }
            catch (IndexOutOfRangeException e)
                {
                MessageBox.Show("Vectors lenght don't match!");
                }
            return vct;
            }

        /// <summary>
        /// Dot product summed over op1's length: (1,2)·(3,4) = 3 + 8 = 11. With a shorter op2 the
        /// partial sum is returned after the message, so (1,2,3)·(1,1) gives 3.
        /// </summary>
        public static double operator *(Vector op1, Vector op2)
            {
            double product = 0;
            try
                {
                for (int i = 0; i < op1.lenght; i++)
                {
                    product += op1.entries[i] * op2.entries[i];
                }
                }
            catch (IndexOutOfRangeException e)
                {
                MessageBox.Show("Vectors lenght don't match!");
                }
            return product;
            }

        /// <summary>
        /// Both scalar overloads scale each entry into a new vector, so the operand order gives the
        /// same result.
        /// </summary>
        public static Vector operator * (double scalar, Vector op)
            {
            Vector vct = new Vector(op.lenght);
            vct.lenght = op.lenght;
            for (int i = 0; i < op.lenght; i++)
                {
                vct.entries[i] = scalar * op.entries[i];
                }
            return vct;
            }

        public static Vector operator * (Vector op, double scalar)
            {
            Vector vct = new Vector(op.lenght);
            vct.lenght = op.lenght;
            for (int i = 0; i < op.lenght; i++)
                {
                vct.entries[i] = scalar * op.entries[i];
                }
            return vct;
            }

        /// <summary>
        /// Values are compared exactly, with no tolerance. If op2 is longer, its extra entries are
        /// not checked, so (1,2) == (1,2,5) is true. If op2 is shorter, the result stays true after
        /// the message. A null vector equals only null.
        /// </summary>
        public static bool operator == (Vector op1, Vector op2)
            {
            if (ReferenceEquals(op1, null) || ReferenceEquals(op2, null))
                return ReferenceEquals(op1, op2);
            bool result = true;
            try
                {
                for (int i = 0; i < op1.lenght; i++)
                {
                    if (op1.entries[i] != op2.entries[i])
                    {
                        result = false;
                        break;
                    }
                }
                return result;
                }
            catch (IndexOutOfRangeException e)
                {
                MessageBox.Show("Vectors lenght don't match!");
                }
            return result;
            }

        /// <summary>
        /// Negation of ==, so the same prefix and null rules apply.
        /// </summary>
        public static bool operator !=(Vector op1, Vector op2)
            {
            return !(op1 == op2);
            }

        /// <summary>
        /// A null or non-Vector argument is not equal.
        /// </summary>
        public override bool Equals(Object obj)
            {
            return obj is Vector && this == (Vector)obj;
           }

        /// <summary>
        /// Uses Object's identity-based hash rather than the entries, so two vectors equal under ==
        /// can still give different hash codes.
        /// </summary>
        public override int GetHashCode()
            {
            return base.GetHashCode();
            }

        /// <summary>
        /// Scales this vector in place to unit Euclidean length and returns nothing: (3,4) has
        /// magnitude 5 and becomes (0.6,0.8). A zero vector is set to all zeros instead of being
        /// divided, so no NaN entries arise.
        /// </summary>
        public void NormalizedVector()
            {
            double magnitude = 0;
            int n = lenght;
            for (int i=0; i<n; i++)
                {
                magnitude += Math.Pow(entries[i], 2);
                }
            magnitude = Math.Sqrt(magnitude);
            if (magnitude !=0)
                {
                for (int i = 0; i < n; i++)
                    {
                    entries[i] = entries[i] / magnitude;
                    }
                }
            else
                {
                for (int i = 0; i < n; i++)
                    {
                    entries[i] = 0;
                    }
               }
               }
        /// <summary>
        /// Each entry is printed with two decimals, right-aligned in at least 4 characters and
        /// followed by a tab, with no line ending. The decimal separator follows the current
        /// culture.
        /// </summary>
        public override string ToString()
            {
            string format = "{0,4:F2}";
            string outputStringVect = "";
            for (int i = 0; i < entries.Length; i++)
                {
                outputStringVect += string.Format(format, entries[i]);
                outputStringVect += "\t";
                }
            return outputStringVect;
            }
        }
    }
