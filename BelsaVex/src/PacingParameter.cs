/*
 * Holds a mutable pacing amplitude and duration pair, and compares two instances field by field.
 */
namespace BelsaVex
{
    public class PacingParameter
    {
        public PacingParameter(double amplitude, double duration)
        {
            this.Amplitude = amplitude;
            this.Duration = duration;
        }

        public double Amplitude { get; set; }
        public double Duration { get; set; }


        /// <summary>
        /// This is an overload, not an override, so == and collections still compare references. A
        /// null argument returns false.
        /// </summary>
        public bool Equals(PacingParameter p)
        {
            if (p == null)
                return false;

            return (this.Amplitude == p.Amplitude) && (this.Duration == p.Duration);            
        }
    }
    
}
