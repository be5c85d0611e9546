using System;
using System.Collections;

namespace BelsaVex
{
    /// <summary>
    /// Least-squares polynomial fit y = Beta[0] + Beta[1]·x + ... + Beta[Degree]·x^Degree.
    /// LSCalc is the fixed degree-1 form.
    /// </summary>
    public class PolynomialRegression
    {
        public PolynomialRegression()
        {
            DataX = new ArrayList();
            DataY = new ArrayList();
            Degree = 1;
        }

        public int Degree { get; set; }
        /// <summary>
        /// Degree + 1 coefficients from the last successful Calculate, lowest power first.
        /// </summary>
        public double[] Beta { get; private set; }
        private ArrayList DataX { get; set; }
        private ArrayList DataY { get; set; }

        public void AddData(double x, double y)
        {
            DataX.Add(x);
            DataY.Add(y);
        }

        /// <summary>
        /// Solves the normal equations by Gaussian elimination. Returns false, leaving Beta
        /// unchanged, with fewer than Degree + 1 points or when the points cannot determine the
        /// curve (e.g. all x equal).
        /// </summary>
        public bool Calculate()
        {
            double[] dataX = (double[])DataX.ToArray(typeof(double));
            double[] dataY = (double[])DataY.ToArray(typeof(double));
            int n = Degree + 1;
            if (Degree < 0 || dataX.Length < n)
                return false;

            // Augmented matrix [XᵀX | Xᵀy]: a[i, j] = Σx^(i+j), a[i, n] = Σx^i·y.
            double[,] a = new double[n, n + 1];
            for (int k = 0; k < dataX.Length; k++)
            {
                for (int i = 0; i < n; i++)
                {
                    for (int j = 0; j < n; j++)
                        a[i, j] += Math.Pow(dataX[k], i + j);
                    a[i, n] += Math.Pow(dataX[k], i) * dataY[k];
                }
            }

            for (int col = 0; col < n; col++)
            {
                int pivot = col;
                for (int row = col + 1; row < n; row++)
                {
                    if (Math.Abs(a[row, col]) > Math.Abs(a[pivot, col]))
                        pivot = row;
                }
                if (Math.Abs(a[pivot, col]) < 1e-12)
                    return false;
                for (int j = 0; j <= n; j++)
                {
                    double t = a[col, j];
                    a[col, j] = a[pivot, j];
                    a[pivot, j] = t;
                }
                for (int row = 0; row < n; row++)
                {
                    if (row == col)
                        continue;
                    double f = a[row, col] / a[col, col];
                    for (int j = col; j <= n; j++)
                        a[row, j] -= f * a[col, j];
                }
            }

            double[] beta = new double[n];
            for (int i = 0; i < n; i++)
                beta[i] = a[i, n] / a[i, i];
            Beta = beta;
            return true;
        }

        public double Estimate(double x)
        {
            double y = 0;
            for (int i = Beta.Length - 1; i >= 0; i--)
                y = y * x + Beta[i];
            return y;
        }
    }
}
