/*
 * Pairs a Stream with a Ticks string, storing both as the constructor receives them, with no
 * checks.
 */
using System.IO;

namespace MileLio.Entities.Archivos
{
    public class PendingStream
    {
        public Stream Stream { get; set; }
        public string Ticks { get; set; }
        public PendingStream(Stream pStream, string pTicks)
        {
            Stream = pStream;
            Ticks = pTicks;
        }
    }
}
