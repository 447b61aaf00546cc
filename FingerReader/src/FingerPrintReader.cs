/*
 * Wraps the native DeviceManager calls in a static fingerprint-reader API. InitializeDevice opens
 * the device and ReleaseDevice closes it. In between, the read methods capture a 256×304 sensor
 * image and extract a 256-byte feature template, and CompareFingerPrints matches two templates.
 * Lamp 1 blinks while waiting for a finger and is switched off afterwards. The static field
 * redLampOn carries that blink state between ReadFingerFromDevice calls. Failures are rethrown as
 * the project's exceptions, with the original kept as the inner exception.
 */
using System;
using System.IO;
using System.Media;
using System.Threading;

namespace FingerReader
{
    public class FingerPrintReader
    {
        public static void InitializeDevice()
        {
            try
            {
                // A return value of 1 is treated as success; any other value lights lamp 1 and
                // throws.
                int initializeResponse = DeviceManager.MXInitDev(0);
                if (initializeResponse == 1)
                {
                    DeviceManager.MXLampOnOff(0, true/*on*/);
                    DeviceManager.MXLampOnOff(1, false/*off*/);
                    // Resets the blink state, so the next ReadFingerFromDevice toggles it to true
                    // and lights lamp 1.
                    redLampOn = false;
                }
                else
                {
                    DeviceManager.MXLampOnOff(1, true/*on*/);
                    throw new FigerPrintDeviceInicialitationException("Ocurrió un error al inicializar el lector de huellas digitales.");

                }
            }
            catch (Exception ex)
            {
                // This catch also receives the exception thrown just above, so that one ends up as
                // the inner exception of a second one with the same message.
                throw new FigerPrintDeviceInicialitationException("Ocurrió un error al inicializar el lector de huellas digitales.", ex);
            }
        }

        public static void ReleaseDevice(bool throwExceptionOnError)
        {
            try
            {
                // Both lamps are switched off before the device is released.
                DeviceManager.MXLampOnOff(0, false/*off*/);
                DeviceManager.MXLampOnOff(1, false/*off*/);
                int releaseResponse = DeviceManager.MXReleaseDev();
                // Here 0 means failure; if throwExceptionOnError is false, every error, native
                // ones included, is silently ignored.
                if (releaseResponse == 0)
                {
                    if (throwExceptionOnError) throw new FigerPrintDeviceException("Ocurrió un error al liberar el lector de huellas digitales.");
                }
            }
            catch (Exception ex)
            {
                if (throwExceptionOnError) throw new FigerPrintDeviceException("Ocurrió un error al liberar el lector de huellas digitales.", ex);
            }
        }
                
        public static bool IsFigerOnDevice()
        {
            try
            {
                int isFigerOn = DeviceManager.MXIsFingerOn();
                // Only a result of 1 counts as a finger; it is signalled with two beeps.
                if (isFigerOn == 1)
                {
                    SystemSounds.Beep.Play();
                    SystemSounds.Beep.Play();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw new FigerPrintDeviceException("Ocurrió un error al consultar si hay un dedo en el lector de huellas digitales.", ex);
            }
        }

        public static byte[] ReadFingerFromDevice15Times()
        {
            try
            {
                // A 2D array is contiguous, so passing element [0,0] hands the library one
                // 77,824-byte block.
                byte[,] fingerBuf = new byte[256, 304];
                byte[] featureBuf = new byte[256];
                
                int isFingerOn = 0;
                bool cambioLampara = false;
                int vecesCambioLampara = 15;

                // The counter runs from 15 down to 0 inclusive, giving at most 16 polls of about
                // 300 ms (about 4.8 s). The read below happens even if no finger was seen.
                while (isFingerOn == 0 && vecesCambioLampara >= 0)
                {
                    isFingerOn = DeviceManager.MXIsFingerOn();
                    Thread.Sleep(300);
                    // The first pass switches lamp 1 off, the next on, and so on.
                    DeviceManager.MXLampOnOff(1, cambioLampara);
                    cambioLampara = !cambioLampara;
                    vecesCambioLampara--;
                }

                DeviceManager.MXLampOnOff(1, false/*off*/);

                int readResponse = DeviceManager.MXReadFingerFromSensor(ref fingerBuf[0, 0]);

                if (readResponse != 1) throw new FigerPrintDeviceException("Ocurrió un error al leer del lector de huellas digitales.");

                if (readResponse == 1)
                {
                    // The image goes to a unique temp .bmp that is deleted at once; only the save
                    // status is used.
                    string tempImage = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bmp");
                    readResponse = DeviceManager.MXSaveFingerToFile(ref fingerBuf[0, 0], tempImage);
                    File.Delete(tempImage);

                    if (readResponse != 1) throw new FigerPrintDeviceException("Ocurrió un error al guardar la huella digital.");

                    // MXExtract signals success with 0, unlike the other calls, which return 1.
                    readResponse = DeviceManager.MXExtract(ref fingerBuf[0, 0], ref featureBuf[0]);

                    if (readResponse != 0) throw new FigerPrintDeviceException("Ocurrió un error al extraer el minutiae de la huella digital.");

                    return featureBuf;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new FigerPrintDeviceException("Ocurrió un error al leer del lector de huellas digitales.", ex);
            }
        }

        /// <summary>
        /// Static, so the blink state is shared by every caller in the process.
        /// </summary>
        static bool redLampOn;
        
        /// <summary>
        /// Does a single non-blocking check. It returns null when there is no finger or when
        /// reading or extraction fails, so callers poll it repeatedly.
        /// </summary>
        public static byte[] ReadFingerFromDevice()
        {
            try
            {
                byte[,] fingerBuf = new byte[256, 304];
                byte[] featureBuf = new byte[256];

                // Each call flips the lamp state, so the lamp is lit on every other call; the
                // finally block turns it off again when the call ends.
                redLampOn = !redLampOn;
                DeviceManager.MXLampOnOff(1, redLampOn);
                int isFingerOn = DeviceManager.MXIsFingerOn();
                if (isFingerOn == 1)
                {
                    int readResponse = DeviceManager.MXReadFingerFromSensor(ref fingerBuf[0, 0]);
                    SystemSounds.Beep.Play();
                    SystemSounds.Beep.Play();
                    if (readResponse != 1) return null;
                    
                    readResponse = DeviceManager.MXExtract(ref fingerBuf[0, 0], ref featureBuf[0]);
                    if (readResponse != 0) return null;
                    
                    return featureBuf;
                }
            }
            catch (Exception ex)
            {
                throw new FigerPrintDeviceException("!!Ocurrió un error al leer del lector de huellas digitales.", ex);
            }
            finally
            {
                DeviceManager.MXLampOnOff(1, false/*off*/);
            }          
            return null;
        }

        public static int CompareFingerPrints(byte[] src, byte[] des)
        {
            try
            {
                // Passing element [0] means a null or empty array throws here and is wrapped. The
                // raw native score or status is returned for the caller to interpret.
                int identifyResult = DeviceManager.MXIdentify(ref src[0], ref des[0]);
                return identifyResult;                
            }
            catch (Exception ex)
            {
                throw new FigerPrintDeviceException("!!Ocurrió un error al comparar dos huellas digitales.", ex);
            }
        }
    }
}
