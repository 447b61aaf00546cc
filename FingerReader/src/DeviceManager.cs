/*
 * Declares P/Invoke bindings to the native MXOTDLL.dll fingerprint library: device open and close,
 * finger detection, lamp control, image capture, feature extraction, file load and save, and
 * template comparison. Byte buffers are passed as `ref` to their first element, so the native side
 * gets a pointer to the start of a caller-allocated array and writes into it. Callers must size
 * those arrays for the library. Every call returns an int status that callers check themselves.
 */
using System.Runtime.InteropServices;

namespace FingerReader
{
    public class DeviceManager
    {
        [DllImport("MXOTDLL.dll", EntryPoint = "MXInitDev")]
        public static extern int MXInitDev(int hwndPreview);

        [DllImport("MXOTDLL.dll", EntryPoint = "MXReleaseDev")]
        public static extern int MXReleaseDev();

        [DllImport("MXOTDLL.dll", EntryPoint = "MXIsFingerOn")]
        public static extern int MXIsFingerOn();

        [DllImport("MXOTDLL.dll", EntryPoint = "MXLampOnOff")]
        public static extern int MXLampOnOff(int nLamp, bool bOn); 

        [DllImport("MXOTDLL.dll", EntryPoint = "MXDetectFinger")]
        public static extern int MXDetectFinger(ref byte FingerBuf);

        [DllImport("MXOTDLL.dll", EntryPoint = "MXReadFingerFromSensor")]
        public static extern int MXReadFingerFromSensor(ref byte FingerBuf);

        [DllImport("MXOTDLL.dll", EntryPoint = "MXSaveFingerToFile")]
        public static extern int MXSaveFingerToFile(ref byte FingerBuf, string strFingerName);

        [DllImport("MXOTDLL.dll", EntryPoint = "MXSaveFeatureToFile")]
        public static extern int MXSaveFeatureToFile(ref byte FeatureBuf, string strFeatureName);

        [DllImport("MXOTDLL.dll", EntryPoint = "MXExtract")]
        public static extern int MXExtract(ref byte FingerBuf, ref byte FeatureBuf);

        [DllImport("MXOTDLL.dll", EntryPoint = "MXLoadFeatureFromFile")]
        public static extern int MXLoadFeatureFromFile(string strFeatureName, ref byte FeatureBuf);

        [DllImport("MXOTDLL.dll", EntryPoint = "MXLoadFingerFromFile")]
        public static extern int MXLoadFingerFromFile(string strFingerName, ref byte FeatureBuf);

        /// <summary>
        /// FingerPrintReader.CompareFingerPrints returns this result unchanged.
        /// </summary>
        [DllImport("MXOTDLL.dll", EntryPoint = "MXIdentify")]
        public static extern int MXIdentify(ref byte SrcFeatureBuf, ref byte DesFeatureBuf);
    }
}
