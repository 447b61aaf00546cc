/*
 * Describes one line of raw printer output: its text, alignment, weight, how much feed follows it
 * and whether that feed is a total feed. The constructor defaults to left alignment, normal weight
 * and no feed.
 */
using System;
using MileLio.Commons.Utils;

namespace MileLio.Commons.Utils
{
    public class RawPrintLine
    {
        public int FeedAfter { get; set; }
        public string Text { get; set; }
        public PrintAlignment Alignment { get; set; }
        public FontWeigth FontWeigth { get; set; }

        public bool TotalFeedAfter { get; set; }

        /// <summary>
        /// Construye una RawPrintLine
        /// </summary>
        /// <param name="text">Texto a imprimir</param>
        /// <param name="alignment">Alineacion del texto</param>
        /// <param name="weigth">Tamaño del Texto</param>
        public RawPrintLine(string text, PrintAlignment alignment = PrintAlignment.IZQUIERDA, FontWeigth weigth = FontWeigth.NORMAL, int feed = 0, bool totalFeed = false) {
            this.Text = text;
            this.Alignment = alignment;
            this.FontWeigth = weigth;
            this.FeedAfter = feed;
            this.TotalFeedAfter = totalFeed;
        }

        /// <summary>
        /// Replaces the acute accent character with a plain apostrophe and returns a new string.
        /// The text must not be null.
        /// </summary>
        private String TransformText(String text) {

            String ret = text.Replace("´", "'");

            return ret;
        }
    }
}
