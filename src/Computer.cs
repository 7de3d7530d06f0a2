/*
 * Collects hardware and session details from WMI and the environment when an instance is built,
 * and derives a machine signature from some of them. The constructor runs each Get method once.
 * Each method stores its result in a public field and falls back to a fixed marker string when its
 * query throws. GetComputerSignature then reads the CPU, board, BIOS, MAC and disk serial fields,
 * hashes each one in place, and joins them with a hashed program name and a fixed suffix. It
 * returns an uppercase SHA-256 hex digest. IP address, user, machine name, system type, memory and
 * disk model are collected but play no part in the signature.
 */
using System;
using System.Text;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;

namespace 清除无用文件
{
    public class Computer
    {

        public string CpuID;
        public string MotherBoardID;
        public string BiosID;
        public string MacID;
        public string DiskName;
        public string DiskID;
        public string IpAddress;
        public string LoginUserName;
        public string ComputerName;
        public string SystemType;
        public string TotalPhysicalMemory;
        /// <summary>
        /// Every getter catches its own exceptions, so construction does not fail when a WMI class
        /// is missing. A field whose query returns no instance, or finds no matching adapter, stays
        /// null instead of taking the marker.
        /// </summary>
        public Computer()
        {
            GetCpuID();
            GetMotherBoardID();
            GetBiosID();
            GetMacID();
            GetDiskID();
            GetIPAddress();
            GetUserName();
            GetSystemType();
            GetTotalPhysicalMemory();
            GetComputerName();
        }

        /// <summary>
        /// Overwrites the five ID fields with their shortened hashes, so a second call on the same
        /// instance hashes those hashes and returns a different signature; read the raw fields
        /// before calling it. Null or blank IDs skip hashing and join as empty text, so a missing
        /// part shortens the input instead of failing.
        /// </summary>
        public string GetComputerSignature(string softName)
        {
            string msg, data;
            if (!string.IsNullOrWhiteSpace(CpuID))
            {
                MD5 CpuMD5 = new MD5CryptoServiceProvider();
                // MD5 gives 16 bytes, which is 32 hex digits once the dashes are removed, and
                // Substring(8, 16) keeps digits 8 through 23. Encoding.Default means any non-ASCII
                // text is hashed in the machine's default encoding.
                CpuID = BitConverter.ToString(CpuMD5.ComputeHash(Encoding.Default.GetBytes(CpuID))).Replace("-", "").ToUpper().Substring(8, 16);
            }
            if (!string.IsNullOrWhiteSpace(MotherBoardID))
            {
                MD5 MotherBoardMD5 = new MD5CryptoServiceProvider();
                MotherBoardID = BitConverter.ToString(MotherBoardMD5.ComputeHash(Encoding.Default.GetBytes(MotherBoardID))).Replace("-", "").ToUpper().Substring(8, 16);
            }
            if (!string.IsNullOrWhiteSpace(BiosID))
            {
                MD5 BiosIDMD5 = new MD5CryptoServiceProvider();
                BiosID = BitConverter.ToString(BiosIDMD5.ComputeHash(Encoding.Default.GetBytes(BiosID))).Replace("-", "").ToUpper().Substring(8, 16);
            }
            if (!string.IsNullOrWhiteSpace(MacID))
            {
                MD5 MacIDMD5 = new MD5CryptoServiceProvider();
                MacID = BitConverter.ToString(MacIDMD5.ComputeHash(Encoding.Default.GetBytes(MacID))).Replace("-", "").ToUpper().Substring(8, 16);
            }
            if (!string.IsNullOrWhiteSpace(DiskID))
            {
                MD5 DiskIDMD5= new MD5CryptoServiceProvider();
                DiskID = BitConverter.ToString(DiskIDMD5.ComputeHash(Encoding.Default.GetBytes(DiskID))).Replace("-", "").ToUpper().Substring(8, 16);
            }
            if (!string.IsNullOrWhiteSpace(softName))
            {
                SHA512CryptoServiceProvider softMd5 = new SHA512CryptoServiceProvider();
                // The program name uses SHA-512 instead, which gives 128 hex digits, of which
                // Substring(10, 20) keeps 20.
                softName = BitConverter.ToString(softMd5.ComputeHash(Encoding.Default.GetBytes(softName))).Replace("-", "").ToUpper().Substring(10, 20);
            }
            // With every part present this is 5 × 16 + 20 hex characters plus the 17-character
            // suffix, 117 in all.
            msg = CpuID + MotherBoardID + BiosID + MacID +DiskID+ softName+ "WF53A419DB238BBAD";
            
            data = "";
            // Keeps only the characters at even positions: "A1B2C" becomes "ABC", and a
            // 117-character message becomes 59 characters.
            for (int i=0;i<msg.Length;i+=2)
            {
                data += msg[i];
            }
            SHA256CryptoServiceProvider md5 = new SHA256CryptoServiceProvider();
            // SHA-256 gives 32 bytes, so the result is always 64 uppercase hex digits whatever the
            // inputs.
            data = BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(data))).Replace("-", "").ToUpper();
            return data;
        }

        /// <summary>
        /// Reads only the first Win32_Processor instance. A null ProcessorId throws on ToString and
        /// lands in the catch.
        /// </summary>
        private void GetCpuID()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    CpuID = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }
            }
            catch
            {
                CpuID = "unknow";
            }
        }
        /// <summary>
        /// Follows the same first-instance pattern as GetCpuID, applied to the board serial number.
        /// </summary>
        private void GetMotherBoardID()
        {

            try
            {
                ManagementClass mc = new ManagementClass("Win32_BaseBoard");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    MotherBoardID = mo.Properties["SerialNumber"].Value.ToString();
                    break;
                }
            }
            catch
            {
                MotherBoardID = "unknown";
            }
        }
        private void GetBiosID()
        {
            try
            {
                // Uses a WQL query instead of ManagementClass but likewise stops at the first
                // result. The serial is trimmed, so surrounding spaces do not change the
                // signature.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_BIOS");
                ManagementObjectCollection.ManagementObjectEnumerator managementObjectEnumerator = searcher.Get().GetEnumerator();
                while (managementObjectEnumerator.MoveNext())
                {
                    ManagementObject queryObj = (ManagementObject)managementObjectEnumerator.Current;
                    BiosID = queryObj["SerialNumber"].ToString().Trim();
                    break;
                }
            }
            catch
            {
                BiosID = "unknow";
            }
        }
        private void GetMacID()
        {
            try
            {
                NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface ni in interfaces)
                {
                    // Only an adapter whose name is exactly this string is read. When no adapter
                    // has that name, MacID stays null without any exception and is left out of the
                    // signature.
                    if (ni.Name.Equals("本地连接"))
                    {
                        // PhysicalAddress.ToString gives the hex digits with no separators.
                        MacID = ni.GetPhysicalAddress().ToString();
                        break;
                    }
                }
            }

            catch
            {
                MacID = "unknow";
            }
        }
        /// <summary>
        /// Uses two independent tries, so a failure reading the model does not stop the serial
        /// lookup. DiskName comes from the first Win32_DiskDrive and DiskID from the first
        /// Win32_PhysicalMedia, and nothing here ties the two to the same drive.
        /// </summary>
        private void GetDiskID()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {

                    // The cast leaves DiskName null when the model is missing instead of throwing.
                    DiskName = (string)mo.Properties["Model"].Value;
                    break;
                }
            }
            catch
            {
                DiskName="unknow" ;
            }
            try
            {
                string strHardDiskModel = "";
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
                ManagementObjectCollection.ManagementObjectEnumerator managementObjectEnumerator = searcher.Get().GetEnumerator();
                while (managementObjectEnumerator.MoveNext())
                {
                    ManagementObject queryObj = (ManagementObject)managementObjectEnumerator.Current;
                    strHardDiskModel = queryObj["SerialNumber"].ToString().Trim();
                    DiskID = strHardDiskModel;
                    break;
                }
            }
            catch
            {
                DiskID = "unknow";
            }
        }
        private void GetIPAddress()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // A missing IPEnabled value throws on the bool cast and ends the scan with the
                    // fallback. Only the first address of the first enabled adapter is kept,
                    // whichever family that adapter lists first.
                    if ((bool)mo["IPEnabled"] == true)
                    {
                        Array ar = (Array)(mo.Properties["IpAddress"].Value);
                        IpAddress = ar.GetValue(0).ToString();
                        break;
                    }

                }
            }
            catch
            {
                IpAddress = "unknow";
            }
        }
        private void GetUserName()
        {
            try
            {
                LoginUserName = Environment.UserName;
            }
            catch
            {
                LoginUserName = "unknow";
            }
        }
        private void GetComputerName()
        {
            try
            {
                ComputerName = Environment.MachineName;
            }
            catch
            {
                ComputerName = "unknow";
            }
        }
        private void GetSystemType()
        {
            try
            {
                // Queries Win32_ComputerSystem on its own; GetTotalPhysicalMemory queries the same
                // class again separately.
                ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    SystemType = mo["SystemType"].ToString();
                    break;
                }
            }
            catch
            {
                SystemType = "unknow";
            }
        }
        private void GetTotalPhysicalMemory()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // WMI reports this value as a byte count, and it is kept as its decimal text.
                    TotalPhysicalMemory = mo["TotalPhysicalMemory"].ToString();
                    break;
                }
            }
            catch
            {
                TotalPhysicalMemory = "unknow";
            }
        }

    }
}
