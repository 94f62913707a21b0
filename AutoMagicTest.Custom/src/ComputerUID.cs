/*
 * Derives a stable identifier for the machine from WMI hardware data. For each WMI class in the
 * static table, GetHardwareUID reads the listed properties of every qualifying instance and hashes
 * the joined text with SHA-1. Get joins those per-class hashes, hashes the result once more and
 * strips the dashes, which leaves 40 hex characters. The value is cached in a static field on the
 * first call, so later calls skip WMI and return the same text for the rest of the process.
 */
using System;
using System.Management;
using System.Text;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Linq;

namespace AutoMagicTest.Custom
{
    public static class ComputerUID
    {
        /// <summary>
        /// Maps each WMI class name to the properties whose values go into that class's hash. A
        /// PNPDeviceID entry is not hashed itself; it switches on the bus filter in GetHardwareUID.
        /// </summary>
        private static Dictionary<string, string[]> _hardwareList;
        /// <summary>
        /// Bus names that a disk drive's InterfaceType must match for the drive to count.
        /// </summary>
        private static string[] _interfaceTypes;
        /// <summary>
        /// Cached result; an empty string means it has not been computed yet.
        /// </summary>
        private static string _value;

        static ComputerUID()
        {
            _hardwareList = new Dictionary<string, string[]>();
            _hardwareList.Add("Win32_BaseBoard", new string[] { "Manufacturer", "Name", "Model", "Product", "SerialNumber" }); //płyta główna
            _hardwareList.Add("Win32_BIOS", new string[] { "Manufacturer", "SMBIOSBIOSVersion", "ReleaseDate", "SerialNumber" }); //BIOS
            _hardwareList.Add("Win32_Processor", new string[] { "Manufacturer", "Name", "ProcessorId", "MaxClockSpeed" }); //procesor
            _hardwareList.Add("Win32_PhysicalMemory", new string[] { "Manufacturer", "DeviceLocator", "Speed", "Capacity", "SerialNumber", "PartNumber" }); //pamięci RAM
            _hardwareList.Add("Win32_VideoController", new string[] { "AdapterCompatibility", "VideoProcessor", "AdapterRAM", "PNPDeviceID"}); //karta graficzna
            _hardwareList.Add("Win32_DiskDrive", new string[] { "Model", "InterfaceType", "SerialNumber", "Signature", "Size", "TotalHeads", "PNPDeviceID" }); //dysk twardy
            _hardwareList.Add("Win32_IDEController", new string[] { "Manufacturer", "Name", "PNPDeviceID" }); //kontrolery IDE
            _hardwareList.Add("Win32_SCSIController", new string[] { "Manufacturer", "Name", "PNPDeviceID" }); //kontrolery SCSI
            _hardwareList.Add("Win32_NetworkAdapter", new string[] { "Manufacturer", "Name", "NetConnectionID", "MACAddress", "PNPDeviceID" }); //karty sieciowe
            _hardwareList.Add("Win32_CDROMDrive", new string[] { "Name", "MediaType", "PNPDeviceID" }); //napęd CDROM

            _interfaceTypes = new string[] { "IDE", "PCI", "SCSI" };

            _value = string.Empty;
        }

        public static string Get(bool withoutSeparator)
        {
            StringBuilder primaryHardwareUids;
            string[] pair;

            // Each class contributes a dashed hex hash, so the joined text is hashed again. The
            // dashes of that final hash are removed, leaving its 20 bytes as 40 hex digits.
            if (_value == string.Empty)
            {
                primaryHardwareUids = new StringBuilder();

                foreach (KeyValuePair<string, string[]> item in _hardwareList)
                {
                    primaryHardwareUids.Append(GetHardwareUID(item.Key));
                    _value += GetHardwareUID(item.Key);
                }

                _value = GetUID(primaryHardwareUids.ToString()).Replace("-", string.Empty);
            }

            if (withoutSeparator)
            {
                return _value;
            }
            else
            {
                // Splits the 40 digits into ten groups of four, so "A1B2C3D4..." becomes
                // "A1B2-C3D4-...", with nine dashes in all.
                pair = new string[10];

                for (int i = 0; i < 10; i++)
                {
                    pair[i] = _value.Substring(i * 4, 4);
                }

                return string.Join("-", pair);
            }
        }

        /// <summary>
        /// Hashes the selected properties of all qualifying instances of one WMI class. Values are
        /// joined with single spaces in table order, one instance after another, and a null
        /// property adds an empty piece. A class with no qualifying instance still yields a hash of
        /// empty text.
        /// </summary>
        private static string GetHardwareUID(string hardwareType)
        {
            bool valid;
            string[] array;
            string PnPInterface;
            string partialUID = string.Empty;
            ManagementClass managementClass = new ManagementClass(hardwareType);
            ManagementObjectCollection managementObjectCollection = managementClass.GetInstances();

            foreach (ManagementObject managementObject in managementObjectCollection)
            {
                valid = true;
                PnPInterface = string.Empty;

                // Network adapters count only when WMI reports them as physical, and disk drives
                // only when their InterfaceType is an accepted bus. A device that passes either
                // check still goes through the PNPDeviceID test below, because the else-if chain
                // stops only on a true condition.
                if (hardwareType == "Win32_NetworkAdapter" && managementObject["PhysicalAdapter"].ToString().ToLower() == "false")
                {
                    valid = false;
                }
                else if (hardwareType == "Win32_DiskDrive" && !_interfaceTypes.Contains(managementObject["InterfaceType"].ToString().ToUpper()))
                {
                    valid = false;
                }
                else if (_hardwareList[hardwareType].Contains("PNPDeviceID"))
                {
                    try
                    {
                        // Only the text before the first '/' is compared with the bus names, and
                        // when it matches, that prefix is hashed in place of the full device ID.
                        // Any exception here, such as one from a missing device ID, makes the
                        // instance not count.
                        array = managementObject["PNPDeviceID"].ToString().ToUpper().Split('/');
                        valid = (array[0] == "IDE" || array[0] == "PCI" || array[0] == "SCSI");

                        if (valid)
                        {
                            PnPInterface = array[0];
                        }
                    }
                    catch (Exception)
                    {
                        valid = false;
                    }
                }

                if (valid)
                {
                    foreach (string propertyName in _hardwareList[hardwareType])
                    {
                        if (propertyName != "PNPDeviceID")
                        {
                            partialUID += " " + managementObject[propertyName];
                        }
                    }

                    if (PnPInterface != string.Empty)
                    {
                        partialUID += " " + PnPInterface;
                    }
                }
            }

            return GetUID(partialUID.Trim());
        }

        /// <summary>
        /// Returns the SHA-1 of the UTF-8 bytes as uppercase hex pairs joined by dashes, which is
        /// 59 characters for the 20 bytes.
        /// </summary>
        private static string GetUID(string plain)
        {
            byte[] hash;
            SHA1CryptoServiceProvider sha1;

            sha1 = new SHA1CryptoServiceProvider();
            hash = sha1.ComputeHash(Encoding.UTF8.GetBytes(plain));

            return BitConverter.ToString(hash);
        }
    }
}
