/*
 * Holds one output configuration as public fields: a file path, a mapping setting name, channel,
 * signal and output-method integers, and five doubles named AC, DC, Gain, Offset and RebaseZero;
 * it has no logic of its own.
 */
using System;

namespace BelsaVex
{
    public class PlayerOutputSetting
    {
        public String FilePath;
        public String MappingSettingName;

        public int Channel;
        public int Signal;
        public int OutputMethod;


        public double AC;
        public double DC;
        public double Gain;
        public double Offset;
        public double RebaseZero;

    }
}
