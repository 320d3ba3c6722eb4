// Stand-in for the camera: the device this machine lacks is a file in the temp folder,
// cam074_<VID>_<PID>, present while the camera is plugged in and holding its mode byte.
using System;
using System.IO;

namespace LuM_X80
{
    public class Cam074
    {
        string devicePath;

        public int open(int vid, int pid)
        {
            devicePath = Path.Combine(Path.GetTempPath(), string.Format("cam074_{0:X4}_{1:X4}", vid, pid));
            return File.Exists(devicePath) ? 0 : -1;
        }

        public void hidReport(int reportId, ref byte[] data, int length)
        {
            byte[] answer = File.ReadAllBytes(devicePath);
            if (answer.Length == 0)
            {
                throw new IOException("The camera gave no answer.");
            }
            if (reportId == 0x84)
            {
                Array.Resize(ref answer, length);
                Array.Copy(data, answer, length);
                File.WriteAllBytes(devicePath, answer);
            }
            else
            {
                Array.Copy(answer, data, Math.Min(answer.Length, length));
            }
        }
    }
}
