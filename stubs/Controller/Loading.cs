// Stand-in controller (see Program.cs): configuration, load context and file transfer, the
// handlers behind the generated H1 configuration, H1 load and BLFS processors. Configuring the
// application puts the device in download-required state until it is activated again; files
// written are kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using Siemens.BT.BLFS;
using Siemens.BT.BLLS;
using Siemens.BT.H1CF;
using Siemens.BT.H1LS;

namespace Controller
{
    /// <summary>
    /// Answers the configuration, load-context and file-transfer requests with success codes,
    /// changing only the device's system status and a set of in-memory files. Configuring sets
    /// status 2, while activating, restarting and firmware processing set it back to 0; bundle and
    /// restore requests only report a line, and their state queries report success. Context handles
    /// and file handles come from the one nextHandle counter, though ConfigureAppl keeps a positive
    /// handle from the caller. FOpen starts an empty stream, FWrite writes at the given position,
    /// FClose drops the stream and reports its name and length, and FRead and FVerify throw
    /// NotSupportedException.
    /// </summary>
    internal sealed class Loading : H1ConfigService.IH1ConfigServiceHandler, H1LoadService.IH1LoadService, BLFSService.IBlfsService
    {
        private const uint Operational = 0;
        private const uint DownloadRequired = 2;

        private readonly Device device;
        private readonly Dictionary<int, string> fileNames = new Dictionary<int, string>();
        private readonly Dictionary<int, MemoryStream> files = new Dictionary<int, MemoryStream>();
        private int nextHandle = 1;

        public Loading(Device device)
        {
            this.device = device;
        }

        public string GetInterfaceVersion() => Program.FirmwareVersion;

        public ConfigureAppResult ConfigureAppl(ConfigureAppData data)
        {
            device.SetSystemStatus(DownloadRequired);
            return new ConfigureAppResult { ResultCode = 0, ContextHdl = data.ContextHdl > 0 ? data.ContextHdl : nextHandle++ };
        }

        public ActivateAppResult ActivateAppl(ActivateAppData data)
        {
            device.SetSystemStatus(Operational);
            return new ActivateAppResult { ResultCode = 0 };
        }

        public ProcessFWAndRestartResult ProcessFWAndRestart(ProcessFWAndRestartData data)
        {
            Program.Report("firmware restart");
            device.SetSystemStatus(Operational);
            var result = new ProcessFWAndRestartResult();
            result.SetResultCode(0);
            return result;
        }

        public OpenLoadContextResult OpenLoadContext(OpenLoadContextData data)
        {
            var result = new OpenLoadContextResult();
            result.ResultCode(0);
            result.ContextHdl(nextHandle++);
            Program.Report("load context open");
            return result;
        }

        public Siemens.BT.BLLS.CloseLoadContextResult CloseLoadContext(CloseLoadContextData data)
        {
            Program.Report("load context closed");
            return new Siemens.BT.BLLS.CloseLoadContextResult { ResultCode = 0 };
        }

        public PrepBundleResult PrepBackupBundle(PrepBundleData data)
        {
            Program.Report("backup bundle");
            var result = new PrepBundleResult();
            result.ResultCode(0);
            return result;
        }

        public PrepBundleStateResult PrepBackupBundleState(PrepBundleStateData data)
        {
            var result = new PrepBundleStateResult();
            result.ResultCode(0);
            result.PrepBackupBundleStatus(Siemens.BT.BLLS.PrepBundle_Status.PRP_STATUS_SUCCESS);
            return result;
        }

        public ProcessBundleResult ProcessLoadBundle(ProcessBundleData data)
        {
            Program.Report("load bundle");
            var result = new ProcessBundleResult();
            result.ResultCode(0);
            return result;
        }

        public ProcessBundleStateResult ProcessLoadBundleState(ProcessBundleStateData data)
        {
            return new ProcessBundleStateResult { ResultCode = 0, ProcessBundleStatus = Siemens.BT.BLLS.ProcessBundle_Status.PRO_STATUS_SUCCESS };
        }

        public RestorePrevStepResult RestorePrevStep(RestorePrevStepData data)
        {
            Program.Report("restore previous step");
            return new RestorePrevStepResult { ResultCode = 0 };
        }

        public RestorePrevStepStateResult RestorePrevStepState(RestorePrevStepStateData data)
        {
            return new RestorePrevStepStateResult { ResultCode = 0, RestorePrevStepStatus = Siemens.BT.H1LS.RestorePrevStep_Status.PRO_STATUS_SUCCESS };
        }

        public Siemens.BT.BLLS.RestartDeviceResult RestartDevice(Siemens.BT.BLLS.RestartDeviceData data)
        {
            Program.Report("restart");
            device.SetSystemStatus(Operational);
            var result = new Siemens.BT.BLLS.RestartDeviceResult();
            result.SetResultCode(0);
            return result;
        }

        public FOpenResult FOpen(FOpenData data)
        {
            var result = new FOpenResult();
            lock (files)
            {
                int handle = nextHandle++;
                fileNames[handle] = data.GetFilename();
                files[handle] = new MemoryStream();
                result.SetResultCode(0);
                result.SetFileHandle(handle);
            }
            return result;
        }

        public FWriteResult FWrite(FWriteData data)
        {
            MemoryStream file;
            lock (files)
            {
                if (!files.TryGetValue(data.FileHandle, out file))
                {
                    return new FWriteResult { ResultCode = 1, Count = 0 };
                }
            }
            file.Position = data.Position;
            file.Write(data.Data, 0, data.Data.Length);
            return new FWriteResult { ResultCode = 0, Count = data.Data.Length };
        }

        public FCloseResult FClose(FCloseData data)
        {
            var result = new FCloseResult();
            lock (files)
            {
                MemoryStream file;
                if (!files.TryGetValue(data.GetFileHandle(), out file))
                {
                    result.SetResultCode(1);
                    return result;
                }
                files.Remove(data.GetFileHandle());
                Program.Report("file " + fileNames[data.GetFileHandle()] + " " + file.Length);
            }
            result.SetResultCode(0);
            return result;
        }

        public FReadResult FRead(FReadeData data) => throw new NotSupportedException();
        public FVerifyResult FVerify(FVerifyData data) => throw new NotSupportedException();
    }
}
