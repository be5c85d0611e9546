namespace BelsaVex
{
    /// <summary>
    /// One step of a test procedure: Name is the DeviceController command, Value its argument.
    /// </summary>
    public class TestItem
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Description { get; set; }
        public string Alarm { get; set; }

        /// <summary>
        /// Output shapes, numbered as ECGWaveformType.
        /// </summary>
        public enum OutWave
        {
            Triangle = 1,
        }
    }
}
