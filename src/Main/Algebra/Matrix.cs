/*
 * Dense two-dimensional matrix of doubles with a copy constructor, element-wise sum and
 * difference, scalar scaling, row or column scaling by a Vector, and the ordinary matrix product.
 * Sizes live in nrows and ncols and are fixed by the constructor. Each operator builds a new
 * Matrix through the (rows, cols) constructor and writes into its entries array, so no operator
 * changes its operands. Size mismatches and bad indices are mostly reported with a MessageBox
 * rather than thrown. The operation then returns a zero or partly filled matrix, or null for the
 * product, and the caller carries on.
 */
using System;
using System.Windows.Forms;
namespace REX.NTC2008ExceptionalLoad.Main.Algebra
    {
    public class Matrix
        {
        /// <summary>
        /// Storage indexed [row, column], allocated alongside nrows and ncols in the constructors;
        /// it stays null only when the copy constructor is given null.
        /// </summary>
        double[,] entries;

        private int nrows;
        public int NumOfRows
            {
            get
                {
                try
                    {
                    return nrows;
                    }
                catch (System.NullReferenceException e)
                    {
                    MessageBox.Show("Null reference matrix - nrows!");
                    return 0;
                    }
                }
            }

        private int ncols;
        public int NumOfCols
            {
            get
                {
                try
                    {
                    return ncols;
                    }
                catch (System.NullReferenceException e)
                    {
                    MessageBox.Show("Null reference matrix - ncols!");
                    return 0;
                    }
                }
            }
        /// <summary>
        /// An index outside the array shows a message. The getter then returns 0 and the setter
        /// discards the value, so a bad index never reaches the caller as an exception. The matrix
        /// product reads and writes through here.
        /// </summary>
        public double this[int index1, int index2]
            {

            get
                {
                try
                    {
                    return entries[index1, index2];
                    }

                catch (System.IndexOutOfRangeException e)
                    {
                    MessageBox.Show("Matrix index out of limits!");
                    return 0;
                    }
                catch (System.NullReferenceException e)
                    {
                    MessageBox.Show("Null matrix reference -indexer!!");;
                    return 0;
                    }
                }

            set
                {
                try
                    {
                    entries[index1, index2] = value;
                    }

                catch (System.IndexOutOfRangeException e)
                    {
                    MessageBox.Show("Matrix index out of limits!");
                    }

                catch (System.NullReferenceException e)
                    {
                    MessageBox.Show("Null matrix reference -indexer!!");
                    }
                }
            }

        /// <summary>
        /// All entries start at 0. A negative size makes the array allocation throw
        /// OverflowException.
        /// </summary>
        public Matrix(int m, int n)
        {
            nrows = m;
            ncols = n;
            entries = new double[nrows, ncols];
            for (int i = 0; i < nrows; i++)
            {
                for (int j = 0; j < ncols; j++)
                {
                    entries[i, j] = 0;
                }
            }
        }

        /// <summary>
        /// Every entry gets d; for example (2, 3, 1.5) gives a 2×3 matrix filled with 1.5.
        /// </summary>
        public Matrix(int m, int n, double d)
        {
            nrows = m;
            ncols = n;
            entries = new double[nrows, ncols];
            for (int i = 0; i < nrows; i++)
            {
                for (int j = 0; j < ncols; j++)
                {
                    entries[i, j] = d;
                }
            }
        }

        /// <summary>
        /// Deep copy: a new array is allocated and each value copied, so later changes to either
        /// matrix don't reach the other. A null source throws on reading sourceMtx.nrows, and the
        /// catch shows a message. The new matrix is then left with 0 rows, 0 columns and a null
        /// array.
        /// </summary>
        public Matrix(Matrix sourceMtx)
            {
            try
                {
                nrows = sourceMtx.nrows;
                ncols = sourceMtx.ncols;
                entries = new double[nrows, ncols];
                for (int i = 0; i < nrows; i++)
                    {
                    for (int j = 0; j < ncols; j++)
                        {
                        entries[i, j] = sourceMtx[i, j];
                        }
                    }
                }
            catch (System.NullReferenceException e) {
                MessageBox.Show("Copy null matrix!!");
                }
            }

        /// <summary>
        /// Returns a new matrix with the same values, not the operand itself.
        /// </summary>
        public static Matrix operator +(Matrix op)
            {
            Matrix mat = new Matrix(op.nrows, op.ncols);
            mat.nrows = op.nrows;
            mat.ncols = op.ncols;
            for (int i = 0; i < op.nrows; i++)
                {
                for (int j = 0; j < op.ncols; j++)
                    {
                    mat.entries[i, j] = op.entries[i, j];
                    }
                }
            return mat;
            }

        public static Matrix operator -(Matrix op)
            {
            Matrix mat = new Matrix(op.nrows, op.ncols);
            mat.nrows = op.nrows;
            mat.ncols = op.ncols;
            for (int i = 0; i < op.nrows; i++)
                {
                for (int j = 0; j < op.ncols; j++)
                    {
                    mat.entries[i, j] = -op.entries[i, j];
                    }
                }
            return mat;
            }

        /// <summary>
        /// The result takes op1's size, and any extra rows or columns of op2 are ignored. If op2
        /// has fewer, the first out-of-range read jumps to the catch, and entries not yet reached
        /// stay 0. For example, with op1 2×2 and op2 2×1 the loop fails at [0,1], so only [0,0]
        /// holds a sum. A null op2 is not caught and throws to the caller.
        /// </summary>
        public static Matrix operator +(Matrix op1, Matrix op2)
            {
            Matrix mat = new Matrix(op1.nrows, op1.ncols);
            mat.nrows = op1.nrows;
            mat.ncols = op1.ncols;
            try
                {
                for (int i = 0; i < op1.nrows; i++)
                {
                    for (int j = 0; j < op1.ncols; j++)
                    {
                        mat.entries[i, j] = op1.entries[i, j] + op2.entries[i, j];
                    }
                }
                }
            catch (IndexOutOfRangeException e)
                {
                MessageBox.Show("Matrix lenght don't match!");
                }
            return mat;
            }

        /// <summary>
        /// Same size rules as the sum: op1 fixes the shape, and a smaller op2 leaves the rest of
        /// the result at 0 after the message.
        /// </summary>
        public static Matrix operator -(Matrix op1, Matrix op2 )
        {
            Matrix mat = new Matrix(op1.nrows, op1.ncols);
            mat.nrows = op1.nrows;
            mat.ncols = op1.ncols;
            try
                {
                for (int i = 0; i < op1.nrows; i++)
                    {
                    for (int j = 0; j < op1.ncols; j++)
                        {
                        mat.entries[i, j] = op1.entries[i, j] - op2.entries[i, j];
                        }
                    }
                }
            catch (IndexOutOfRangeException e) {
                MessageBox.Show("Matrix lenght don't match!");
                }
            return mat;
            }

        /// <summary>
        /// Scales each entry into a new matrix; the Matrix-first overload below computes the same
        /// thing, so scalar * m equals m * scalar.
        /// </summary>
        public static Matrix operator *(double scalar, Matrix op)
            {
            Matrix mat = new Matrix(op.nrows, op.ncols);
            mat.nrows = op.nrows;
            mat.ncols = op.ncols;
            for (int i = 0; i < op.nrows; i++)
                {
                for (int j = 0; j < op.ncols; j++)
                    {
                    mat.entries[i, j] = op.entries[i, j]*scalar;
                    }
                }
            return mat;
            }

        public static Matrix operator *(Matrix op, double scalar)
            {
            Matrix mat = new Matrix(op.nrows, op.ncols);
            mat.nrows = op.nrows;
            mat.ncols = op.ncols;
            for (int i = 0; i < op.nrows; i++)
                {
                for (int j = 0; j < op.ncols; j++)
                    {
                    mat.entries[i, j] = op.entries[i, j] * scalar;
                    }
                }
            return mat;
            }

        /// <summary>
        /// Column j of mat is scaled by vect[j], giving a mat.nrows × vect.Lenght matrix rather
        /// than a matrix-vector product. Example: [[1,2],[3,4]] with (10,100) gives
        /// [[10,200],[30,400]].
        /// </summary>
        public static Matrix operator * (Matrix mat, Vector vect)
            {
            Matrix mtrx = new Matrix(mat.nrows, vect.Lenght);
            mtrx.nrows = mat.nrows;
            mtrx.ncols = vect.Lenght;
            // The column loop runs to the larger of mat.ncols and vect.Lenght. When the two
            // differ, an out-of-range access happens while still in row 0 and at least one message
            // is shown. The result keeps only the row-0 entries before that point, and everything
            // else stays 0.
            int lenght;
            if (mat.ncols < vect.Lenght)
                {
                lenght = vect.Lenght;
                }
            else
                {
                lenght = mat.ncols;
                }
            try
                {
                for (int i=0; i<mat.nrows; i++)
                    {
                    for (int j = 0; j < lenght; j++)
                        {
                        mtrx.entries[i, j] = mat.entries[i, j] * vect[j];
                        }
                    }
                }
            catch (IndexOutOfRangeException e)
                {
                MessageBox.Show("Bad Matrix-Vector size!");
                }

            return mtrx;
            }

        public static Matrix operator *(Vector vect, Matrix mat)
            {
            // Row i of mat is multiplied by vect[i]. The row loop runs to the larger of the row
            // count and the vector length, so when the two differ the out-of-range access is caught
            // and a message is shown.
            Matrix mtrx = new Matrix(vect.Lenght, mat.ncols);
            // Example: (2,3) times [[1,1],[1,1]] gives [[2,2],[3,3]]; the result has vect.Lenght
            // rows.
            mtrx.nrows = vect.Lenght;
            mtrx.ncols = mat.ncols;
            int lenght;
            if (mat.nrows < vect.Lenght)
                {
                lenght = vect.Lenght;
                }
            else
                {
                lenght = mat.nrows;
                }
            try
                {
                for (int i = 0; i < lenght; i++)
                    {
                    for (int j = 0; j < mat.ncols; j++)
                        {
                        mtrx.entries[i, j] = mat.entries[i, j] * vect[i];
                        }
                    }
                }
            catch (IndexOutOfRangeException e)
                {
                MessageBox.Show("Bad Matrix-Vector size!");
                }
            return mtrx;
        }

        /// <summary>
        /// Standard product: result[i,j] is the sum over k of mtx1[i,k]·mtx2[k,j], so a 2×3 times a
        /// 3×1 gives a 2×1. If the columns of mtx1 don't equal the rows of mtx2, a message is shown
        /// and null is returned, so callers must test for null. A null operand throws before the
        /// check.
        /// </summary>
        public static Matrix operator *(Matrix mtx1, Matrix mtx2)
        {
            if (mtx1.ncols != mtx2.nrows)
            {
                MessageBox.Show("mtx incorrect!");
                return null;
            }

            else
            {
                // The new matrix starts at 0, so += accumulates each sum, and the loop bounds keep
                // every index in range.
                Matrix result = new Matrix(mtx1.nrows, mtx2.ncols);
                
                for (int i = 0; i < mtx1.nrows; i++)
                    for (int j = 0; j < mtx2.ncols; j++)
                        for (int k = 0; k < mtx1.ncols; k++)
                            result[i, j] += mtx1[i, k] * mtx2[k, j];

                return result;
            }
        }

        /// <summary>
        /// Each entry is written with two decimals, right-aligned in a field at least 4 characters
        /// wide, and followed by a tab. For example, 1.5 becomes "1.50" and -12.5 becomes "-12.50".
        /// Each row ends with CR LF, and the decimal separator follows the current culture. A
        /// matrix with no rows gives an empty string.
        /// </summary>
        public override string ToString()
            {
            string outputStringMtx = "";
            string format = "{0,4:F2}";
            for (int i = 0; i < nrows; i++)
                {
                for (int j = 0; j < ncols; j++)
                    {
                    outputStringMtx += string.Format(format, entries[i, j]);
                    outputStringMtx += "\t";
                    }
                outputStringMtx += "\r\n";
                }
            return outputStringMtx;
            }
        }
    }
