/*
 * Derives a numeric authentication code for this machine and checks an entered activation code
 * against it. Each part takes the last four characters of a source string and joins their decimal
 * ASCII codes into one number string. The sources are a fixed product id, the first readable disk
 * serial from WMI, the CD key and two fixed words. Nothing is cached, so each call queries WMI
 * again.
 */
using System;
using System.Management;

namespace Restaurant.Class
{
    public class key
    {
        private static string GetProductId()
        {
            return "56744654";
        }

        /// <summary>
        /// Reads SerialNumber from the Win32_PhysicalMedia WMI instances and keeps the first value
        /// that reads without throwing. A null property throws in ToString, is caught, and the loop
        /// moves on. Returns an empty string when no instance yields a value.
        /// </summary>
        private static string GetHardDiskSerial()
        {
            string sDiskSerialNO = "";

            ManagementClass cls = new ManagementClass("Win32_PhysicalMedia");
            ManagementObjectCollection objCol = cls.GetInstances();

            foreach (ManagementObject obj in objCol)
            {
                if (sDiskSerialNO == "")
                {
                    try
                    {
                        sDiskSerialNO = obj["SerialNumber"].ToString();
                        break;
                    }
                    catch
                    {

                    }
                }
            }
            return sDiskSerialNO;
        }

        /// <summary>
        /// Joins the decimal ASCII codes of the last four characters, so "1234" gives "49505152"
        /// (49, 50, 51, 52). A source shorter than four characters makes Substring throw. The
        /// encoders below repeat these steps.
        /// </summary>
        private static string EncodeProductId()
        {
            string sHDSerial = GetProductId();
            string sEncodeData = sHDSerial.Substring(sHDSerial.Length - 4, 4);
            string sPartPassword = "";

            byte[] sAscii = System.Text.Encoding.ASCII.GetBytes(sEncodeData);
            foreach (byte a in sAscii)
            {
                sPartPassword = sPartPassword + a;
            }

            return sPartPassword;
        }

        /// <summary>
        /// The serial is not trimmed, so trailing spaces count among the four characters, each
        /// encoding as 32. An empty serial throws in Substring.
        /// </summary>
        private static string EncodeHardDiskSerial()
        {
            string sHDSerial = GetHardDiskSerial();
            string sEncodeData = sHDSerial.Substring(sHDSerial.Length - 4, 4);
            string sPartPassword = "";

            byte[] sAscii = System.Text.Encoding.ASCII.GetBytes(sEncodeData);
            foreach (byte a in sAscii)
            {
                sPartPassword = sPartPassword + a;
            }

            return sPartPassword;
        }

        private static string EncodeCDKey(string _CDKey)
        {
            string sHDSerial = _CDKey;
            string sEncodeData = sHDSerial.Substring(sHDSerial.Length - 4, 4);
            string sPartPassword = "";

            byte[] sAscii = System.Text.Encoding.ASCII.GetBytes(sEncodeData);
            foreach (byte a in sAscii)
            {
                sPartPassword = sPartPassword + a;
            }

            return sPartPassword;
        }

        private static string GetClientWord()
        {
            string sClientWord = "CLIENT_WORD_PLACEHOLDER";
            string sEncodeData = sClientWord.Substring(sClientWord.Length - 4, 4);
            string sPartPassword = "";

            byte[] sAscii = System.Text.Encoding.ASCII.GetBytes(sEncodeData);
            foreach (byte a in sAscii)
            {
                sPartPassword = sPartPassword + a;
            }

            return sPartPassword;
        }

        private static string GetMasterWord()
        {
            string sMasterWord = "MASTER_WORD_PLACEHOLDER";
            string sEncodeData = sMasterWord.Substring(sMasterWord.Length - 4, 4);
            string sPartPassword = "";

            byte[] sAscii = System.Text.Encoding.ASCII.GetBytes(sEncodeData);
            foreach (byte a in sAscii)
            {
                sPartPassword = sPartPassword + a;
            }

            return sPartPassword;
        }

        /// <summary>
        /// Each part is at most twelve digits (four codes of up to three digits each), so the Int64
        /// sum cannot overflow.
        /// </summary>
        public static string GetAuthenticationCode(string _CDKey)
        {
            string sHardDiskSerialPart = EncodeHardDiskSerial();
            string sProductPart = EncodeProductId();
            string sClientWord = GetClientWord();
            string sAuthenticationCode = (Convert.ToInt64(sHardDiskSerialPart) +
                                                        Convert.ToInt64(sProductPart) +
                                                        Convert.ToInt64(sClientWord)).ToString();

            return sAuthenticationCode;
        }

        public static bool Activate(string _CDKey, string _ActivationCode)
        {
            string sCDKey = EncodeCDKey(_CDKey);
            string sActvnCode = _ActivationCode;

            string sHardDiskSerialPart = EncodeHardDiskSerial();
            string sProductPart = EncodeProductId();
            String sAuthenticationCode = (Convert.ToInt64(sHardDiskSerialPart) +
                                                        Convert.ToInt64(sProductPart)).ToString();
            string sClientWord = GetClientWord();
            string sMasterWord = GetMasterWord();
            String sAuthenticationCode1 = GetAuthenticationCode(_CDKey);
            // Rearranged, this holds only when the activation code equals the disk, product,
            // client, master and CD key parts added together. An activation code that is not an
            // integer makes Convert.ToInt64 throw instead of returning false.
            if (Convert.ToInt64(sAuthenticationCode) == (Convert.ToInt64(sActvnCode) - Convert.ToInt64(sMasterWord) - Convert.ToInt64(sClientWord) - Convert.ToInt64(sCDKey)))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
