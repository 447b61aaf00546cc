/*
 * Runs capture and matching through FingerPrintReader, with the sensor image read from the file
 * named by the MXOTDLL_SENSOR environment variable. Huella writes a synthetic 256 x 304 grey image
 * for each seed, and Leer points the variable at a file and enrolls from it. The test compares the
 * enrolled template with a new read of the same image and with an enrollment from a different one.
 * The device is initialised first, and both the device and the temporary files are released in
 * finally.
 */
using System;
using System.IO;
using FingerReader;
using Xunit;

namespace MileLio.Tests.FingerReader
{
    /// <summary>
    /// Fingerprint capture and matching through FingerPrintReader against the MXOTDLL stand-in
    /// (stubs/MXOTDLL): the sensor image comes from the file named by MXOTDLL_SENSOR.
    /// </summary>
    public class FingerPrintReaderTests
    {
        static string Huella(int semilla)
        {
            // a distinct grey level per 16 x 19 block, with a little noise
            var azar = new Random(semilla);
            var bloques = new byte[256];
            azar.NextBytes(bloques);
            var imagen = new byte[256 * 304];
            for (int i = 0; i < imagen.Length; i++)
                imagen[i] = (byte)Math.Min(255, bloques[(i / 304 / 16) * 16 + (i % 304) / 19] + azar.Next(4));
            string archivo = Path.GetTempFileName();
            File.WriteAllBytes(archivo, imagen);
            return archivo;
        }

        static byte[] Leer(string archivo)
        {
            // The variable is process-wide, so it chooses the image for every read until it is
            // changed.
            Environment.SetEnvironmentVariable("MXOTDLL_SENSOR", archivo);
            return FingerPrintReader.ReadFingerFromDevice15Times();
        }

        [Fact]
        public void Lee_y_compara_huellas()
        {
            string dedoA = Huella(1), dedoB = Huella(2);
            FingerPrintReader.InitializeDevice();
            try
            {
                byte[] registrada = Leer(dedoA);
                // An enrolled template is 256 bytes.
                Assert.Equal(256, registrada.Length);

                Environment.SetEnvironmentVariable("MXOTDLL_SENSOR", dedoA);
                Assert.True(FingerPrintReader.IsFigerOnDevice());
                byte[] mismoDedo = FingerPrintReader.ReadFingerFromDevice();
                // CompareFingerPrints gives 1 for a match and 0 for a different finger.
                Assert.Equal(1, FingerPrintReader.CompareFingerPrints(registrada, mismoDedo));

                Assert.Equal(0, FingerPrintReader.CompareFingerPrints(registrada, Leer(dedoB)));

                Environment.SetEnvironmentVariable("MXOTDLL_SENSOR", null);
                // With no image file named, a read returns null.
                Assert.Null(FingerPrintReader.ReadFingerFromDevice());
            }
            finally
            {
                FingerPrintReader.ReleaseDevice(false);
                File.Delete(dedoA);
                File.Delete(dedoB);
            }
        }
    }
}
