/*
 * Fits a line y = Beta[0] + Beta[1]·x to stored points by ordinary least squares. AddData appends
 * to two parallel lists, Calculate fills Beta from them, and Estimate reads Beta; Clear empties
 * the lists but keeps the last Beta.
 */
using System.Collections;

namespace BelsaVex
{
    public class LSCalc
    {
        public LSCalc()
        {
            DataX = new ArrayList();
            DataY = new ArrayList();
            Beta = new double[2];
        }
        public double[] Beta { get; set; }
        private ArrayList DataX { get; set; }
        private ArrayList DataY { get; set; } //ArrayList

        public void AddData(double x, double y)
        {
            DataX.Add(x);
            DataY.Add(y);

        }
        public void Clear()
        {
            DataX = new ArrayList();
            DataY = new ArrayList();
        }
        public void Calculate()
        {
            // Both lists share one length because AddData always adds to each.
            double[] dataX = (double[])DataX.ToArray(typeof(double));
            double[] dataY = (double[])DataY.ToArray(typeof(double));

            int N = dataX.Length;

            double xBar = 0;
            foreach (double d in dataX)
            {
                xBar += d;
            }
            xBar = xBar / N;

            double yBar = 0;
            foreach (double d in dataY)
            {
                yBar += d;
            }
            yBar = yBar / N;

            double tempnumerator = 0;
            double tempDenominator = 0;

            for (int i = 0; i < N; i++)
            {
                tempnumerator += (dataX[i] - xBar) * (dataY[i] - yBar);
                tempDenominator += (dataX[i] - xBar) * (dataX[i] - xBar);
            }

            // Slope is summed cross-deviation over summed squared x-deviation: points
            // (1,2),(2,4),(3,6) give 4/2 = 2, then intercept 4 − 2·2 = 0.
            Beta[1] = tempnumerator / tempDenominator;
            Beta[0] = yBar - Beta[1] * xBar;


        }
        public double Estimate(double x)
        {
            return Beta[0] + Beta[1] * x;
        }


    }
}
