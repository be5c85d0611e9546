/*
 * Event arguments carrying a numeric parameter array to handlers; Parameters returns the same
 * array the constructor received.
 */
using System;

namespace BelsaVex
{
    public class SpO2FormulaChangedEvent : EventArgs
    {
        private double[] para;

        public SpO2FormulaChangedEvent(double[] para)
        {
            this.para = para;
        }

        public double[] Parameters
        {
            get
            {
                return para;
            }
        }
    }
}
