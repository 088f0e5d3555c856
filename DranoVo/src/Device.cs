/*
 * Describes one device in a tree of devices. Each node holds its DeviceInfo, its child devices
 * with a parallel list of their numeric ids, and a map from CommandId to Command. Every
 * constructor creates the collections, sets Info and then adds four default commands built from
 * Info.Id. AddCommand keeps the command map and listOfCommandIds in step. JSON keeps only the id
 * lists, so after loading, UpdateMissingDeviceItems must run to restore child ids and rebuild the
 * commands from listOfCommandIds.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DranoVo
{
    /// <summary>
    /// Opt-in serialization writes only members marked JsonProperty, so availableCommands is never
    /// written and has to be rebuilt from listOfCommandIds after loading.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn, Id = "Device")]
    public class Device 
    {
        [JsonProperty]
        public virtual DeviceInfo Info { get; set;}
        /// <summary>
        /// Child devices; each child's numeric id sits at the same index in subDeviceIdsList, and
        /// every add path appends to both lists together.
        /// </summary>
        [JsonProperty(PropertyName = "SubDeviceList")]
        private List<Device> subDevicesList; // sub devices
        [JsonProperty(PropertyName = "SubDeviceIdsList")]
        private List<int> subDeviceIdsList; // only used for serializing
        private Dictionary<CommandId, Command> availableCommands; // commands that this device understands
        /// <summary>
        /// Command ids in insertion order, kept in step with availableCommands by AddCommand; this
        /// private property is still serialized because it is marked JsonProperty.
        /// </summary>
        [JsonProperty]
        private List<int> listOfCommandIds { get; set; } // need a list of command ids only for serializing .net app

        internal Device()
        {
            availableCommands = new Dictionary<CommandId, Command>();
            listOfCommandIds = new List<int>();
            subDevicesList = new List<Device>();
            Info = new DeviceInfo();
            subDeviceIdsList = new List<int>();
            // Default commands are built from Info.Id, so availableCommands and Info must both
            // exist before this call.
            PopulateDefaultCommands();
        }

        internal Device(DeviceId id)
        {
            availableCommands = new Dictionary<CommandId, Command>();
            listOfCommandIds = new List<int>();
            subDevicesList = new List<Device>();
            subDeviceIdsList = new List<int>();
            Info = new DeviceInfo();
            Info.Id = id;
            PopulateDefaultCommands();
        }
        // device contains a collection of sub devices for main device
        internal Device(ICollection<Command> commands, ICollection<Device> devices, DeviceInfo info)
        {
            availableCommands = new Dictionary<CommandId, Command>();
            listOfCommandIds = new List<int>();
            subDevicesList = new List<Device>();
            subDeviceIdsList = new List<int>();
            // add each subdevice to the list
            subDevicesList.AddRange(devices);
            foreach (Device dev in devices)
            {
                // get device id
                subDeviceIdsList.Add(dev.Info.Id.Id);
            }

            this.Info = info;
            // Info is assigned before the defaults so they take the supplied device id; a
            // device-specific command added next is skipped when its id matches a default.
            PopulateDefaultCommands();
            // add all device specific commands to our device
            AddCommands(commands);
        }

        public List<Device> GetSubDeviceList()
        {
            return subDevicesList;
        }

        /// <summary>
        /// Linear search that returns the first child whose numeric id equals idVal, or null when
        /// none does.
        /// </summary>
        public Device GetSubDevice(int idVal)
        {
            foreach (Device dev in subDevicesList)
            {
                if (dev.Info.Id.GetVal() == idVal)
                {
                    return dev;
                }
            }
            return null;
        }

        public Device GetSubDevice(DeviceId id)
        {
            foreach (Device dev in subDevicesList)
            {
                // DeviceId defines no equality operator, so this compares references and matches
                // only the same DeviceId object.
                if (dev.Info.Id == id)
                {
                    return dev;
                }
            }
            return null;
        }

        /// <summary>
        /// Restores state that serialization leaves out, recursing through the whole tree. Example:
        /// a loaded listOfCommandIds of [3, 5, 3] becomes [3, 5], and two commands are created
        /// through CommandId.GetCommand for this device's id.
        /// </summary>
        internal void UpdateMissingDeviceItems()
        {
            Info.UpdateMissingDeviceInfoItems();
            availableCommands.Clear();
            /**  The more efficient way of doing this is by using a hashset but its not serializable
            * so going to insert every commandId into a list and only put into another list if it doesn't already exist
            */
            var idList = new List<int>();
            foreach (int id in listOfCommandIds)
            {
                // if it doesn't already exist add it to our list
                if (!idList.Contains(id)) { idList.Add(id); }
            }
            // Relies on subDeviceIdsList being index-aligned with subDevicesList and at least as
            // long; a shorter id list throws ArgumentOutOfRangeException. Each child's Id is
            // replaced with the registry instance before it recurses.
            for(int i = 0; i < subDevicesList.Count; ++i)
            {
                subDevicesList[i].Info.Id = DeviceId.GetDeviceId(subDeviceIdsList[i]);
                subDevicesList[i].UpdateMissingDeviceItems();
            }
            // now transfer idList back to our normally scoped list
            listOfCommandIds = idList;

            foreach(int id in listOfCommandIds )
            {
                CommandId cmdId = CommandId.GetCommandId(id);
                // The command comes from CommandId.GetCommand, not from whatever instance was
                // stored before serialization.
                Command cmd = cmdId.GetCommand(Info.Id);
                // add all the new commands from the lower level
                if (!this.availableCommands.ContainsKey(cmdId)) { availableCommands.Add(cmdId, cmd); }
            }

        }

        public Dictionary<CommandId, Command> GetCommandSet()
        {
            return availableCommands;
        }

        public Command GetCommand(int idVal)
        {
            // The int is first mapped to a CommandId; null means this device has no command with
            // that id.
            if (availableCommands.ContainsKey(CommandId.GetCommandId(idVal)))
            {
                return availableCommands[CommandId.GetCommandId(idVal)];
            }
            return null;
        }

        public Command GetCommand(CommandId id)
        {
            if (availableCommands.ContainsKey(id))
            {
                return availableCommands[id];
            }
            return null;
        }

        public Command GetCommandCopy(CommandId id)
        {
            if (availableCommands.ContainsKey(id))
            {
                // Any exception from CloneCommand is swallowed, so null means either a missing
                // command or a failed clone.
                try
                {
                    return availableCommands[id].CloneCommand(); 
                }
                catch (Exception)
                {
                }
            }
            return null;
        }

        public void AddCommand(Command cmd)
        {
            if (cmd == null)
            {
                throw new ArgumentNullException();
            }

            // A second command with the same id throws rather than replacing the first;
            // AddCommands checks for the id beforehand to avoid this.
            if (availableCommands.ContainsKey(cmd.GetCmdId()))
            {
                throw new InvalidOperationException("Device:(" + cmd.DevId.Description 
                        + ") doesn't contain cmd:(" + cmd.GetCmdId().GetDescription() + ")");
            }

            this.availableCommands[cmd.GetCmdId()] = cmd;
            // listOfCommandIds is what survives serialization, so each stored command's id is
            // recorded here once.
            if (!listOfCommandIds.Contains(cmd.GetCmdId().Id)) { listOfCommandIds.Add(cmd.GetCmdId().Id); }

        }

        public void AddCommands(ICollection<Command> cmds)
        {
            foreach (var cmd in cmds)
            {
                if (!GetCommandSet().ContainsKey(cmd.GetCmdId()))
                {
                    AddCommand(cmd);
                }
            }
        }

        /// <summary>
        /// Both the object list and subDeviceIdsList are extended here, keeping them index for index.
        /// </summary>
        public void AddSubDevice(Device dev)
        {
            this.subDevicesList.Add(dev);
            // There is no duplicate check: adding the same device twice lists it twice in both
            // lists.
            this.subDeviceIdsList.Add(dev.Info.Id.Id);
        }

        public void AddAllSubDevice(ICollection<Device> devices)
        {
            foreach (var device in devices)
            {
                this.subDevicesList.Add(device);
                this.subDeviceIdsList.Add(device.Info.Id.Id);
            }
        }

        public void SetDeviceInfo(DeviceInfo info)
        {
            Info = info;

            // Each existing command is re-pointed at the new device id; listOfCommandIds is left
            // as it is.
            foreach (var cmd in availableCommands)
            {
                cmd.Value.SetDevId(info.Id);
            }
        }

        private void PopulateDefaultCommands()
        {
            AddCommand(new InfoCmd(Info.Id));
            AddCommand(new GetCmdsCmd(Info.Id));
            AddCommand(new GetSubDevCmd(Info.Id));
            AddCommand(new WriteReadDataCmd(Info.Id));
        }

        /// <summary>
        /// Uses the same reference comparison as GetSubDevice(DeviceId), and only direct children
        /// are searched.
        /// </summary>
        public bool ContainsDevice(DeviceId id)
        {
            foreach (Device dev in GetSubDeviceList())
            {
                if (dev.Info.Id == id)
                {
                    return true;
                }
            }
            return false;

        }

        public override string ToString()
        {
            // Every bit-field description is followed by ", ", including the last; with no bit
            // fields the text ends at "bitfields=".
            string temp = string.Format(
                    "{0} swV={1} hwV={2}\nbitfields=", Info.Id.Description, Info.SoftwareVersion, Info.HardwareVersion);
            foreach (var bit in Info.SupportedBitFields)
            {
                temp += bit.Description + ", ";
            }
            return temp;
        }
    }
}
