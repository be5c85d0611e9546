/*
 * Works out which optional features of the program are unlocked by checking a 32-hex-character key
 * against a hardware ID, and caches the result in static fields. The hardware ID is the hex form
 * of MainForm.Instance.HWInfo followed by the hex form of the first character of the hardware
 * version. GetActiveFeature loads the stored key once and runs VerifyKey on it; ActiveLicence
 * checks a new key and writes it back to MainForm. The Support properties only test bits in
 * s_uFeatures and never load anything themselves. Reset restores both caches to their unloaded
 * state, so the next calls recompute them.
 */
using System;
using System.Text;
using System.Net.NetworkInformation;
using System.Windows;

namespace BelsaVex
{
    public class AssistantLicence
    {
        /// <summary>
        /// Puts back the same values as the field initializers, so the next GetActiveFeature call
        /// reads the stored key again and the next GetHardwareID call rebuilds the ID.
        /// </summary>
        public static void Reset()
        {
            s_sHardwareID = null;
            s_uFeatures = 3840u;
        }

        public static bool TrialVersion
        {
            get
            {
                // Reads the field as it is. Before GetActiveFeature has run, the field still holds
                // the unloaded marker, so this returns false.
                return s_uFeatures == 0;
            }
        }

        public static bool SupportIEC2_47
        {
            get
            {
                return CheckLicence(AssistantFeature.IEC2_47);
            }
        }

        public static bool SupportYY0855
        {
            get
            {
                return CheckLicence(AssistantFeature.YY0885);
            }
        }

        public static bool SupportYY9706_2_47
        {
            get
            {
                return CheckLicence(AssistantFeature.YY9706_247);
            }
        }
        public static bool SupportMivoZaDatabase
        {
            get
            {
                return CheckLicence(AssistantFeature.MivoZaDatabase);
            }
        }

        public static bool SupportWaveformRawData
        {
            get
            {
                return CheckLicence(AssistantFeature.WaveformRawData);
            }
        }

        /// <summary>
        /// Sets the field to no features. This also replaces the unloaded marker, so
        /// GetActiveFeature will not read the stored key afterwards.
        /// </summary>
        public static void SetTrialRun()
        {
            s_uFeatures = 0;
        }

        public static AssistantFeature GetActiveFeature()
        {
            // 3840 marks features that have not been loaded yet. The field is cleared first so
            // that, when no key is stored, the result stays 0 (no features) and the key is not
            // looked up again.
            if (s_uFeatures == 3840u)
            {
                s_uFeatures = 0;
                if (MainForm.Instance.LicenseKey != null)
                {
                    // Only the first 32 bytes are decoded, so the stored array must hold at least
                    // 32 bytes or this throws.
                    VerifyKey(System.Text.Encoding.UTF8.GetString(MainForm.Instance.LicenseKey, 0, 32));
                }
            }
            return (AssistantFeature)(s_uFeatures);
        }

        public static string GetHardwareID()
        {
            // An empty result is not treated as cached, so when HWInfo is empty the ID is rebuilt
            // on every call.
            if (string.IsNullOrEmpty(s_sHardwareID))
            {
                s_sHardwareID = "";
                if (!string.IsNullOrEmpty(MainForm.Instance.HWInfo))
                {
                    string hwPnpId = MainForm.Instance.HWInfo;
                    for (int i = 0; i < hwPnpId.Length; i++)
                    {
                        // Each char is cut to its low 8 bits and written as two uppercase hex
                        // digits, high nibble first. For example, 'A' (0x41) becomes "41".
                        byte ch = (byte)hwPnpId[i];
                        if ((ch >> 4) > 9)
                        {
                            s_sHardwareID += (Char)((ch >> 4) - 10 + 'A') + "";
                        }
                        else
                        {
                            s_sHardwareID += (Char)((ch >> 4) + '0') + "";
                        }
                        if ((ch & 0xF) > 9)
                        {
                            s_sHardwareID += (Char)((ch & 0xF) - 10 + 'A') + "";
                        }
                        else
                        {
                            s_sHardwareID += (Char)((ch & 0xF) + '0') + "";
                        }
                    }

                    // Only the first character of the version text is added. For example, HWInfo
                    // "AB" with version 3 gives "4142" + "33" = "414233".
                    string sHardwareSubVersion = UtilConfig.MainHWInfo.HWVersion.ToString().Substring(0, 1);
                    for (int i = 0; i < sHardwareSubVersion.Length; i++)
                    {
                        byte ch = (byte)sHardwareSubVersion[i];
                        if ((ch >> 4) > 9)
                        {
                            s_sHardwareID += (Char)((ch >> 4) - 10 + 'A') + "";
                        }
                        else
                        {
                            s_sHardwareID += (Char)((ch >> 4) + '0') + "";
                        }
                        if ((ch & 0xF) > 9)
                        {
                            s_sHardwareID += (Char)((ch & 0xF) - 10 + 'A') + "";
                        }
                        else
                        {
                            s_sHardwareID += (Char)((ch & 0xF) + '0') + "";
                        }
                    }       
                }
            }

            return s_sHardwareID;
        }

        /// <summary>
        /// Builds the same kind of ID as GetHardwareID, but from the arguments and without caching.
        /// An empty serial gives "". An empty or null hwSubVersion throws at the Substring call.
        /// </summary>
        public static string GetDeviceID(string serialNumber, string hwSubVersion)
        {
            if (string.IsNullOrEmpty(serialNumber))
            {
                return "";
            }
            string hardwareId = "";
            for (int i = 0; i < serialNumber.Length; i++)
            {
                byte ch = (byte)serialNumber[i];
                if ((ch >> 4) > 9)
                {
                    hardwareId += (Char)((ch >> 4) - 10 + 'A') + "";
                }
                else
                {
                    hardwareId += (Char)((ch >> 4) + '0') + "";
                }
                if ((ch & 0xF) > 9)
                {
                    hardwareId += (Char)((ch & 0xF) - 10 + 'A') + "";
                }
                else
                {
                    hardwareId += (Char)((ch & 0xF) + '0') + "";
                }
            }
            hwSubVersion = hwSubVersion.Substring(0, 1);
            for (int i = 0; i < hwSubVersion.Length; i++)
            {
                byte ch = (byte)hwSubVersion[i];
                if ((ch >> 4) > 9)
                {
                    hardwareId += (Char)((ch >> 4) - 10 + 'A') + "";
                }
                else
                {
                    hardwareId += (Char)((ch >> 4) + '0') + "";
                }
                if ((ch & 0xF) > 9)
                {
                    hardwareId += (Char)((ch & 0xF) - 10 + 'A') + "";
                }
                else
                {
                    hardwareId += (Char)((ch & 0xF) + '0') + "";
                }
            }
            return hardwareId;
        }

        // Conver serial number to string. (include major and minor version)
        public static string GetSECG50DeviceID(string serialNumber, string hwSubVersion)
        {
            if (string.IsNullOrEmpty(serialNumber))
            {
                return "";
            }
            string hardwareId = "";
            for (int i = 0; i < serialNumber.Length; i++)
            {
                byte ch = (byte)serialNumber[i];
                if ((ch >> 4) > 9)
                {
                    hardwareId += (Char)((ch >> 4) - 10 + 'A') + "";
                }
                else
                {
                    hardwareId += (Char)((ch >> 4) + '0') + "";
                }
                if ((ch & 0xF) > 9)
                {
                    hardwareId += (Char)((ch & 0xF) - 10 + 'A') + "";
                }
                else
                {
                    hardwareId += (Char)((ch & 0xF) + '0') + "";
                }
            }
            // Splits the number into two digits joined by a dot before hex-encoding it. For
            // example, "23" becomes "2.3", which is encoded as "322E33". Text that is not a number
            // throws here.
            int versionValue = int.Parse(hwSubVersion);
            hwSubVersion = string.Format("{0}.{1}", versionValue / 10, versionValue % 10);
            for (int i = 0; i < hwSubVersion.Length; i++)
            {
                byte ch = (byte)hwSubVersion[i];
                if ((ch >> 4) > 9)
                {
                    hardwareId += (Char)((ch >> 4) - 10 + 'A') + "";
                }
                else
                {
                    hardwareId += (Char)((ch >> 4) + '0') + "";
                }
                if ((ch & 0xF) > 9)
                {
                    hardwareId += (Char)((ch & 0xF) - 10 + 'A') + "";
                }
                else
                {
                    hardwareId += (Char)((ch & 0xF) + '0') + "";
                }
            }
            return hardwareId;
        }

        /// <summary>
        /// 加载注册码
        /// </summary>
        /// <param name="key">注册码</param>
        /// <returns>是否注册成功</returns>
        public static bool ActiveLicence(string key)
        {
            // A null key throws here. Any length other than 32 is rejected before VerifyKey runs.
            if (key.Length != 32)
            {
                return false;
            }
            VerifyKey(key);
            // VerifyKey has already replaced the cached features, so a rejected key also leaves
            // the program with no features until Reset or another check.
            if (s_uFeatures == 0)
            {
                return false;
            }
            if (MainForm.Instance.LicenseKey != null)
            {
                byte[] license = MainForm.Instance.LicenseKey;
                // Copies one byte per char into the existing LicenseKey array, which must hold at
                // least 32 bytes.
                for (int i = 0; i < key.Length; i++)
                {
                    license[i] = (byte)key[i];
                }
                MainForm.Instance.WriteLicenseKey(license, 0x20, 0);
            }
            return true;
        }

        static byte cvtHexCharToByte(char hexChar)
        {
            if (hexChar >= '0' && hexChar <= '9')
            {
                return (byte)(hexChar - '0');
            }
            else if (hexChar >= 'A' && hexChar <= 'F')
            {
                return (byte)(0x0A + (hexChar - 'A'));
            }
            else if (hexChar >= 'a' && hexChar <= 'f')
            {
                return (byte)(0x0A + (hexChar - 'a'));
            }

            // Any char that is not a hex digit decodes as 0x0F, so invalid keys are not rejected
            // at this step.
            return 0x0F;
        }

        /// <summary>
        /// Packs pairs of hex chars into bytes and returns the number of complete bytes. A trailing
        /// odd char writes a high nibble but is not counted. The result array must have room for
        /// every pair.
        /// </summary>
        static int cvtHexStrToByteArray(string hexStr, byte[] result)
        {
            bool bHigh4bitCopy = true;
            int resultLen = 0;

            for (int i = 0; i < hexStr.Length; i++)
            {
                if (bHigh4bitCopy)
                {
                    result[resultLen] = (byte)(cvtHexCharToByte(hexStr[i]) << 4);
                    bHigh4bitCopy = false;
                }
                else
                {
                    result[resultLen] |= cvtHexCharToByte(hexStr[i]);
                    bHigh4bitCopy = true;
                    resultLen ++;
                }                
            }
            return resultLen;
        }

        private static void VerifyKey(string keyText)
        {
            s_uFeatures = 0;
            byte[] licence = new byte[64];
            int licenceSeg;

            // Exactly 16 decoded bytes are needed, which means a 32-char key. Any other length
            // leaves no features.
            if ((licenceSeg = cvtHexStrToByteArray(keyText, licence)) != 16)
            {
                return;
            }
            byte[] hardwareId = new byte[64];
            // Bytes past the end of the decoded hardware ID stay zero.
            cvtHexStrToByteArray(GetHardwareID(), hardwareId);

            // Byte 0 is the starting mask. Bytes 1 to 15 are each XORed with the current mask and
            // the matching hardware byte. The mask is then rotated left by one bit, so 0x81
            // becomes 0x03.
            byte temp = licence[0];
            for (int i = 1; i < 16; i++)
            {
                licence[i] = (byte)(licence[i] ^ temp ^ hardwareId[i]);
                temp = (byte)((temp << 1) | (temp >> 7));
            }

            // The sum of byte products over bytes 2 to 15 wraps modulo 256. After unmasking, it
            // must equal byte 1.
            byte checkSum = 0;
            for (int i = 2; i < 0x10; i++)
            {
                checkSum += (byte)(licence[i] * hardwareId[i]);
            }

            // Bytes 2 to 5 must also match fixed chars, so a key made for a different hardware ID
            // is very unlikely to pass.
            if ((checkSum != licence[1]) || (licence[2] != 'A') || (licence[3] != 'E') || (licence[4] != 'C') || (licence[5] != 'G'))
            {
                return;
            }

            // The bits of byte 13 map to feature flags: 0x04 to 2, 0x08 to 1, 0x10 to 4, 0x40 to 8
            // and 0x80 to 16. Bits 0x01, 0x02 and 0x20 are ignored.
            if ((licence[13] & 4) == 4)
            {
                s_uFeatures |= 2u;
            }
            if ((licence[13] & 8) == 8)
            {
                s_uFeatures |= 1u;
            }
            if ((licence[13] & 0x10) == 0x10)
            {
                s_uFeatures |= 4u;
            }
            if ((licence[13] & 0x40) == 0x40)
            {
                s_uFeatures |= 8u;
            }
            if ((licence[13] & 0x80) == 0x80)
            {
                s_uFeatures |= 16u;
            }
        }

        private static bool CheckLicence(AssistantFeature feature)
        {
            // True if any bit of the feature value is set in the cached flags.
            return (s_uFeatures & (uint)feature) != 0;
        }

        /// <summary>
        /// Holds the unloaded marker until GetActiveFeature, SetTrialRun or VerifyKey replaces it.
        /// </summary>
        static uint s_uFeatures = 3840u;
        static string s_sHardwareID = null;

    }

}
