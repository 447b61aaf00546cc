using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace MileLio.Commons.Utils
{
    public static class ZipHelper
    {
        /// <summary>
        /// Crea un archivo comprimido en formato Zip
        /// </summary>
        /// <param name="outPathname">Nombre del archivo comprimido</param>
        /// <param name="files">Lista de rutas de los archivos que se van a comprimir</param>
        public static void CreateZip(string outPathname, List<string> files)
        {
            using (FileStream fsOut = File.Create(outPathname))
            {
                ZipOutputStream zipStream = new ZipOutputStream(fsOut);

                zipStream.SetLevel(9); //0-9, 9 being the highest level of compression

                foreach (string fileName in files)
                {
                    string entryName = ZipEntry.CleanName(fileName);
                    ZipEntry newEntry = new ZipEntry(entryName);
                    newEntry.DateTime = DateTime.Now;

                    zipStream.UseZip64 = UseZip64.Off;
                    zipStream.PutNextEntry(newEntry);

                    var buffer = new byte[4096];
                    using (FileStream fs = File.OpenRead(fileName))
                    {
                        StreamUtils.Copy(fs, zipStream, buffer);
                    }

                    zipStream.CloseEntry();
                }

                zipStream.IsStreamOwner = true;
                zipStream.Close();
            }
        }

        /// <summary>
        /// Descomprime un archivo zip
        /// </summary>
        /// <param name="zipFileName">Ruta del archivo comprimido</param>
        /// <param name="targetDir">Carpeta de destino</param>
        public static void DecompressFile(string zipFileName, string targetDir)
        {
            FastZip zip = new FastZip();
            var password = default(string);

            if (File.Exists(zipFileName))
            {
                zip.ExtractZip(zipFileName, targetDir, password);
            }
            else
                throw new Exception(StringUtils.FormatString("No se econtró el archivo {0}", zipFileName));
        }
    }
}
