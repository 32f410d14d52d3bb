using System;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;

namespace Frame
{
    /// <summary>本机磁盘与网卡信息：卷序列号、网卡 MAC 地址、磁盘剩余空间。</summary>
    public static class GetDiskSN
    {
        /// <summary>分区（如 "C:"）的卷序列号，十六进制文本。</summary>
        public static string GetDiskVolumeSN(string drive)
        {
            // A trailing backslash is trimmed, so "C:\" matches the DeviceID form "C:".
            using (ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + drive.TrimEnd('\\') + "\""))
            {
                disk.Get();
                // If the property is null, ToString throws here.
                return disk["VolumeSerialNumber"].ToString();
            }
        }

        /// <summary>第一块运行中的非回环网卡的 MAC 地址，没有时为空串。</summary>
        public static string GetNetCard_MacAddress()
        {
            // Interfaces are taken in system order, whatever their status. The first non-loopback
            // one with a non-empty address wins.
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                // Twelve hex digits without separators, for example "001A2B3C4D5E". Interfaces
                // without a physical address give "" and are skipped.
                string mac = nic.GetPhysicalAddress().ToString();
                if (mac != "")
                    return mac;
            }
            return "";
        }

        /// <summary>路径所在磁盘（"D:" 或 "/"）的可用空间，单位 GB。</summary>
        public static long GetHardDiskFreeSpace(string path)
        {
            // "D:" becomes the root "D:\".
            if (path.EndsWith(":"))
                path += "\\";
            // Integer division truncates: 1.9 GB free gives 1, and under 1 GB gives 0.
            return new DriveInfo(path).AvailableFreeSpace / (1024L * 1024 * 1024);
        }
    }

    /// <summary>物理硬盘信息（fenverel_Code.GetNewHardNum 取序列号）。</summary>
    public class HardDiskInfo
    {
        public string ModuleNumber = "";
        public string SerialNumber = "";
        public string Firmware = "";
    }

    /// <summary>按序号读取物理硬盘的型号、序列号与固件版本。</summary>
    public static class AtapiDevice
    {
        public static HardDiskInfo GetHddInfo(byte driveIndex)
        {
            // driveIndex is a byte, so only digits are appended to the query.
            using (ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT Model, SerialNumber, FirmwareRevision FROM Win32_DiskDrive WHERE Index = " + driveIndex))
            {
                foreach (ManagementBaseObject disk in search.Get())
                {
                    HardDiskInfo info = new HardDiskInfo();
                    info.ModuleNumber = Convert.ToString(disk["Model"]);
                    info.SerialNumber = Convert.ToString(disk["SerialNumber"]);
                    info.Firmware = Convert.ToString(disk["FirmwareRevision"]);
                    return info;
                }
            }
            // Reached only when no disk has that index.
            throw new Exception("硬盘不存在:" + driveIndex);
        }
    }
}
