namespace ISP
{
    /// <summary>
    /// Updates the PPG module's MCU from a BIN file; the flow is FPGAUpdate's.
    /// </summary>
    class MCUUpdate
    {
        public static void Update(string filePath)
        {
            FPGAUpdate.Update(filePath, "MCU");
        }
    }
}
