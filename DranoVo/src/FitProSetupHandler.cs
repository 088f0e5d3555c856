using System;
using System.Collections.Generic;
using System.Linq;

namespace DranoVo
{
    /// <summary>
    /// Static helpers that build a FitProSys, unlock it with a 32-byte key, and discover its
    /// sub-devices, commands and device info using direct sends.
    /// </summary>
    public class FitProSetupHandler
    {

        public static FitProSys FitProSysQuickPeek(IFitProComm driver)
        {

            return new FitProSys(new FifoCmdHandler(driver));
        }
        public static FitProSys FitProSysPeek(FifoCmdHandler cmdHandler)
        {
            return new FitProSys(cmdHandler);
        }
        public static Boolean unlockAndConnectCachedFitPro(FitProSys fitProSys, IFitProComm comm, System.IO.MemoryStream key)
        {
            //max/min length is 32 bytes
            if (fitProSys.VersionInformation.MasterLibraryVersion < 76)
            {//72 was really when this whole cached connection thing was introduced in a general way 
                throw new Exception("Version is to old, requires an update before using the cached Single command connect feature");
            }
            // The key must be exactly 32 bytes long.
            if(key.Length != 32)
            {
                throw new ArgumentException("Invalid Security Key Length");
            }

            //this will get called by the OnFitProCmdReceiveListener to let us know when a command was sent
            FitProCmd cmd;
            FifoCmdHandler fifoCmdHandler = new FifoCmdHandler(comm);
            // Installs a fresh handler on the system before the first direct send.
            fitProSys.SetCommandHandler(fifoCmdHandler);
            GetSysInfoCmd getSysInfoCmd = (GetSysInfoCmd)fitProSys.GetCommand(CommandId.GET_SYSTEM_INFO);
            getSysInfoCmd.ConsoleVersion = fitProSys.VersionInformation;
            getSysInfoCmd.UnlockKey = key;
            getSysInfoCmd.UseSecurityKeyUnlock = true;
            cmd = new FitProCmd(getSysInfoCmd);
            fifoCmdHandler.DirectFitProCmd(cmd);

            GetSysInfoSts getSysInfoSts = ((GetSysInfoSts)cmd.GetCommand().GetStatus());
            // Success needs a DONE status and an unlocking response; any other outcome returns
            // false without changing IsLocked.
            if (getSysInfoSts.GetStsId().Id == StatusId.DONE.Id && getSysInfoSts.UnlockingResponse)
            {//if we have a completed status

                // A console version different from the cached one leaves the system locked.
                if (getSysInfoSts.ConsoleVersion != fitProSys.VersionInformation.MasterLibraryVersion)
                {//We didn't have our expectation answered and while we went down the right search tree we didn't  
                    //we need to unlock the system to complete connections
                    fitProSys.IsLocked = true;
                    return false;
                }
                else
                {
                    if (getSysInfoSts.UnlockState == GetSysInfoSts.UnlockStatus.WrongKey)
                    {//we connected and yet we are locked too. 
                        fitProSys.IsLocked = true;
                        return false;
                    }
                    else if (getSysInfoSts.UnlockState == GetSysInfoSts.UnlockStatus.VersionUpdated)
                    {//wrong key means that it's not possible to do this 
                        fitProSys.IsLocked = true;
                        return false;
                    }
                    else if (getSysInfoSts.UnlockState == GetSysInfoSts.UnlockStatus.NotLocked)
                    {
                        fitProSys.IsLocked = false;
                        return true;
                    }
                    else
                    {
                        fitProSys.IsLocked = false;
                        return true;
                    }


                }
            }
            else
            {
                //there was a problem reading the data back.
                return false;
            }

        }
        /// <summary>
        /// Sends one verify command with a 32-byte key through a temporary handler, then disposes
        /// that handler. The result is read from the command after disposal, which still holds its
        /// status.
        /// </summary>
        public static bool UnlockSystem(System.IO.MemoryStream systemKey, FitProSys quickSys, IFitProComm driver)
        {

            //max/min length is 32 bytes
            if (systemKey.Length != 32)
            {
                throw new ArgumentException("Invalid Security Key Length");
            }


            var fifoHandler = new FifoCmdHandler(driver);


            var verifyCommand = new FitProCmd(new VerifySecurityCmd(quickSys.Info.Id, quickSys.VersionInformation, systemKey));
            fifoHandler.DirectFitProCmd(verifyCommand);
            fifoHandler.Dispose();
            if (verifyCommand.GetCommand().GetStatus().GetStsId().Id == StatusId.DONE.Id)
            {
                quickSys.IsLocked = false;
                return true;
            }

            quickSys.IsLocked = true;
            return false;
        }

        public static void SetupSystemDevice(FitProSys system)
        {
            SetupSystemDevice(system, null);
        }

        public static void SetupSystemDevice(FitProSys system, IFitProConnectionProgress progressCallback)
        {


            //find all the commands the sys supports
            Device device = GetInitialDevice(system.Info.Id, system.commandHandler, progressCallback);

            // add the cmds to the current and that should be it. hold off on the subDev.
            system.AddCommands(device.GetCommandSet().Values);
            // Sub-devices are added after their commands have been discovered, since
            // GetInitialDevice builds each sub-device fully first.
            system.AddAllSubDevice(device.GetSubDeviceList());
            //for the sys add the info
            system.SetDeviceInfo(device.Info);

            // send of get task commands to get the motor frequency so we can configure the graph values.
            if (system.GetCommandSet().ContainsKey(CommandId.GET_TASK_INFO))
            {
                //needed to get the frequency for the task
                ((GetTaskInfoSts)system.GetCommand(CommandId.GET_TASK_INFO).GetStatus()).GetTask().MainClkFrequency = system.SystemInformation.GetCpuFrequency();
            }
            system.UpdateListsOfSystemDataIds();
        }

    
        /// <summary>
        /// Walks the device tree depth first with one direct send per query: sub-devices first,
        /// then supported commands, then the device info.
        /// </summary>
        private static Device GetInitialDevice(DeviceId devId, FifoCmdHandler fifoCmdHandler, IFitProConnectionProgress progress)
        {
            Device device = new Device(devId);

            //initialise all the sub Devices

            HashSet<DeviceId> subdevSet = GetSupportedSubDevices(devId, fifoCmdHandler);
            int subDevIndex = 0;

            foreach (var tempsubDev in subdevSet)
            {
                if (tempsubDev != DeviceId.NONE)
                {

                    // Progress is only reported for the top level; nested calls get null.
                    device.AddSubDevice(GetInitialDevice(tempsubDev, fifoCmdHandler, null)); //it's only zero by default so just don't supply one if we don't have one 
                    subDevIndex++;
                    if (progress != null)
                    {
                        double percentage = subDevIndex;
                        // The fraction is based on the full set, which can include NONE, so it may
                        // never reach 1.0.
                        percentage = percentage / subdevSet.Count;
                        progress.ProgressUpdate(percentage, tempsubDev);
                    }

                }
            }



            foreach (var cmdId in GetSupportedCommands(device.Info.Id, fifoCmdHandler))
            {
                if (cmdId != CommandId.NONE)
                {
                    // Commands whose id gives no command object are skipped.
                    var command = cmdId.GetCommand(device.Info.Id);
                    if (command != null)
                    {
                        device.AddCommand(command);
                    }
                }
            }

            device.SetDeviceInfo(GetDevicesInfo(device.Info.Id, fifoCmdHandler));
            return device;
        }

        //you still don't have the actual device, just an id from the enums.
        private static DeviceInfo GetDevicesInfo(DeviceId devId, FifoCmdHandler fifoCmdHandler)
        {
            var tempCmd = new FitProCmd(new InfoCmd(devId));
            fifoCmdHandler.DirectFitProCmd(tempCmd);
            return ((InfoSts)tempCmd.GetCommand().GetStatus()).GetInfo();

        }


        private static HashSet<CommandId> GetSupportedCommands(DeviceId devId, FifoCmdHandler fifoCmdHandler)
        {
            var tempCmd = new FitProCmd(new GetCmdsCmd(devId));
            fifoCmdHandler.DirectFitProCmd(tempCmd);
            return ((GetCmdsSts)tempCmd.GetCommand().GetStatus()).GetSupportedCommands();
        }
        private static HashSet<DeviceId> GetSupportedSubDevices(DeviceId devId, FifoCmdHandler fifoCmdHandler)
        {
            var tempCmd = new FitProCmd(new GetSubDevCmd(devId));
            fifoCmdHandler.DirectFitProCmd(tempCmd);
            return ((GetSubDevSts)tempCmd.GetCommand().GetStatus()).GetSubDevices();
        }


    }
}
