using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public class PolynomialRegression
    {
        public int Degree { get; set; }
        public double[] Beta { get; }
        public void AddData(double x, double y) { }
        public bool Calculate() { throw new NotImplementedException(); }
        public double Estimate(double x) { throw new NotImplementedException(); }
    }
}
