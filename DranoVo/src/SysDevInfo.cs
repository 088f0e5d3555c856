/*
 * Holds system and console information for a device. It has three constructors: an all-defaults
 * one, a field-by-field copy, and one that parses a binary reply. Every field is private and
 * marked for JSON. SystemConfiguration and LanguageId values are rebuilt from their ids, and
 * UpdateConfig re-resolves the configuration after loading. The getters only return stored fields,
 * and ToString formats most of them one per line.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace DranoVo
{
    [JsonObject(MemberSerialization.OptIn)]
    public class SysDevInfo
    {
        [JsonProperty]
        private SystemConfiguration config;
        [JsonProperty]
        private int configSize;
        [JsonProperty]
        private int model;
        [JsonProperty]
        private int partNumber;
        [JsonProperty]
        private double cpuUse;
        [JsonProperty]
        private int numberOfTasks;
        [JsonProperty]
        private int intervalTime;
        [JsonProperty]
        private int cpuFrequency;
        [JsonProperty]
        private int pollingFrequency;
        [JsonProperty]
        private bool isUnitMetricDefault;
        [JsonProperty]
        private bool isUnitClub;
        [JsonProperty]
        private int fitProConfigLibVersion;
        [JsonProperty]
        private LanguageId language;
        [JsonProperty]
        private string mcuName; // this is actually a string
        [JsonProperty]
        private string consoleName;

        public SysDevInfo()
        {
            configSize = 0;
            config = SystemConfiguration.SLAVE;
            consoleName = "";
            model = 0;
            partNumber = 0;
            cpuUse=0.0;
            numberOfTasks=0;
            intervalTime=0;
            cpuFrequency=0;
            pollingFrequency=0;
            isUnitMetricDefault=false;
            isUnitClub = false;
            fitProConfigLibVersion=0;
            language=LanguageId.NONE;
            mcuName = "";
            consoleName = "";
        }

        /// <summary>
        /// The copy is shallow: config and language refer to the same shared objects, and strings
        /// are immutable, so nothing mutable is shared.
        /// </summary>
        public SysDevInfo(SysDevInfo sysDevInfoCpy)
        {
            configSize = sysDevInfoCpy.configSize;
            config = sysDevInfoCpy.config;
            consoleName = sysDevInfoCpy.consoleName;
            model = sysDevInfoCpy.model;
            partNumber = sysDevInfoCpy.partNumber;
            cpuUse = sysDevInfoCpy.cpuUse;
            numberOfTasks = sysDevInfoCpy.numberOfTasks;
            intervalTime = sysDevInfoCpy.intervalTime;
            cpuFrequency = sysDevInfoCpy.cpuFrequency;
            pollingFrequency = sysDevInfoCpy.pollingFrequency;
            isUnitMetricDefault = sysDevInfoCpy.isUnitMetricDefault;
            isUnitClub = sysDevInfoCpy.isUnitClub;
            fitProConfigLibVersion = sysDevInfoCpy.fitProConfigLibVersion;
            language = sysDevInfoCpy.language;
            mcuName = sysDevInfoCpy.mcuName;
            consoleName = sysDevInfoCpy.consoleName;
        }

        /// <summary>
        /// Reads fields little-endian in a fixed order: 16-bit config size, config byte, 32-bit
        /// model, 32-bit part number, 16-bit CPU use, task count byte, then 16-bit interval, 32-bit
        /// CPU frequency and 16-bit polling frequency. Three flag and version bytes, a language
        /// byte and two length-prefixed strings follow. A short stream throws EndOfStreamException.
        /// </summary>
        public SysDevInfo(MemoryStream buff)
        {
            BinaryReader br = new BinaryReader(buff);
            configSize = br.ReadUInt16();
            // An unknown config byte falls back to SystemConfiguration.SLAVE.
            config = SystemConfiguration.GetSystemConfigFromId(br.ReadByte());
            // Values above int.MaxValue become negative after these casts.
            model = (int)br.ReadUInt32();
            partNumber = (int)br.ReadUInt32();
            // CPU use arrives in thousandths; a raw 250 becomes 0.25.
            cpuUse = (double)(br.ReadUInt16() / 1000.0);
            numberOfTasks = br.ReadByte();
            intervalTime = br.ReadUInt16();
            cpuFrequency = (int)br.ReadUInt32();
            pollingFrequency = br.ReadUInt16();
            // Any nonzero byte counts as true.
            isUnitMetricDefault = br.ReadByte() != 0;
            isUnitClub = br.ReadByte() != 0;
            fitProConfigLibVersion = br.ReadByte();
            language = LanguageId.GetLanguageFromId(br.ReadByte());
            // string sizes are encoded first in these messages
            int mcuNameStrSize = br.ReadByte();
            this.mcuName = "";
            for (int i = 0; i < mcuNameStrSize; ++i)
            {
                this.mcuName += (char)br.ReadByte();
            }
            int consoleNameStrSize = br.ReadByte();
            this.consoleName = "";
            for (int i = 0; i < consoleNameStrSize; ++i)
            {
                this.consoleName += (char)br.ReadByte();
            }
            // One specific model and part-number pair is stored with a different part number;
            // every other pair keeps the value read.
            if (this.partNumber == 370357 && this.model == 0x9BEB)
            {
                this.partNumber = 374677;
            }
        }

        /// <summary>
        /// The local config shadows the field, hence this.config. The stored configuration is
        /// replaced by the registry instance when its description is blank or differs, and an
        /// unknown id becomes SLAVE.
        /// </summary>
        internal void UpdateConfig()
        {
            var config = SystemConfiguration.GetSystemConfigFromId(this.config.Id);
            if (string.IsNullOrWhiteSpace(this.config.Description) || this.config.Description != config.Description)
            {
                this.config = SystemConfiguration.GetSystemConfigFromId(this.config.Id);
            }
        }

        public int GetConfigSize()
        {
            return configSize;
        }

        public SystemConfiguration GetConfig()
        {
            return config;
        }

        public int GetModel()
        {
            return model;
        }

        public int GetPartNumber()
        {
            return partNumber;
        }

        public double GetCpuUse()
        {
            return cpuUse;
        }

        public int GetNumberOfTasks()
        {
            return numberOfTasks;
        }

        public int GetIntervalTime()
        {
            return intervalTime;
        }

        public int GetCpuFrequency()
        {
            return cpuFrequency;
        }

        public int GetPollingFrequency()
        {
            return pollingFrequency;
        }

        public bool IsDefaultUnitMetric()
        {
            return isUnitMetricDefault;
        }

        public bool IsClubUnit()
        {
            return isUnitClub;
        }

        public LanguageId GetLanguage()
        {
            return language;
        }

        public String GetMcuName()
        {
            return this.mcuName;
        }

        public String GetConsoleName()
        {
            return this.consoleName;
        }

        public int GetFitProConfigLibVersion()
        {
            return this.fitProConfigLibVersion;
        }

        public override string ToString()
        {
            // The part number is not included, and the language is shown through LanguageId's own
            // string form.
            return "Config: " + this.config.Description + System.Environment.NewLine
                    + "Config File Size: " + configSize + System.Environment.NewLine
                    + "Model: " + model + System.Environment.NewLine
                    + "Cpu Use: " + cpuUse + System.Environment.NewLine
                    + "Number of Tasks: " + numberOfTasks + System.Environment.NewLine
                    + "Min Task Interval Time:" + intervalTime + System.Environment.NewLine
                    + "Cpu Frequency=" + cpuFrequency + System.Environment.NewLine
                    + "PollingFrequency=" + pollingFrequency + System.Environment.NewLine
                    + "IsDefaultUnitMetric=" + this.isUnitMetricDefault + System.Environment.NewLine
                    + "IsClubUnit=" + this.isUnitClub + System.Environment.NewLine 
                    + "FitProConfigLibVersion:" + this.fitProConfigLibVersion + System.Environment.NewLine
                    + "Language=" + this.language + System.Environment.NewLine 
                    + "McuName='" + mcuName + "'" + System.Environment.NewLine
                    + "ConsoleName='"       + consoleName + "'";
        }
    }
}
