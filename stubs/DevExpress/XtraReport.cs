// Stand-in for DevExpress.XtraReports.UI.XtraReport (DevExpress reporting is not available here).
// It keeps the layout and the data source it is given and "renders" them as plain text:
// CreateDocument builds one text page per data-source row, Print appends the pages to a file named
// after the printer, ExportToImage writes the text into a PNG and ExportToMail puts it in a mail body.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport
    {
        private readonly List<string> pages = new List<string>();

        public object DataSource { get; set; }

        public bool ShowPrintMarginsWarning { get; set; }

        public ExportOptions ExportOptions { get; } = new ExportOptions();

        public List<DevExpress.XtraReports.Parameters.Parameter> Parameters { get; } = new List<DevExpress.XtraReports.Parameters.Parameter>();

        /// <summary>Layout (REPX/XML) loaded with LoadLayout / LoadLayoutFromXml.</summary>
        public string Layout { get; private set; }

        public IList<string> Pages { get { return pages; } }

        public void LoadLayout(Stream stream)
        {
            using (var reader = new StreamReader(stream))
                Layout = reader.ReadToEnd();
        }

        public void LoadLayoutFromXml(Stream stream)
        {
            LoadLayout(stream);
        }

        public void CreateDocument()
        {
            pages.Clear();
            IEnumerable rows = DataSource as IEnumerable;
            if (DataSource == null || DataSource is string)
                rows = new[] { DataSource };

            foreach (object row in rows)
            {
                var page = new StringBuilder();
                if (row != null)
                    foreach (var prop in row.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && (p.PropertyType.IsValueType || p.PropertyType == typeof(string))))
                        page.AppendLine(prop.Name + ": " + prop.GetValue(row, null));
                pages.Add(page.ToString());
            }
        }

        public void Print(string printerName)
        {
            if (pages.Count == 0) CreateDocument();
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print_" + (printerName ?? "default") + ".txt"), string.Join("\f", pages) + "\f");
        }

        public void ExportToImage(string path)
        {
            if (pages.Count == 0) CreateDocument();
            string text = string.Join(Environment.NewLine, pages);
            using (var font = new Font(FontFamily.GenericMonospace, 10))
            using (var bitmap = new Bitmap(600, 20 + 16 * text.Split('\n').Length))
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.DrawString(text, font, Brushes.Black, 10, 10);
                bitmap.Save(path, ExportOptions.Image.Format);
            }
        }

        public MailMessage ExportToMail(string from, string to, string subject)
        {
            if (pages.Count == 0) CreateDocument();
            return new MailMessage(from, to, subject, string.Join(Environment.NewLine, pages));
        }
    }

    public class ExportOptions
    {
        public ImageExportOptions Image { get; } = new ImageExportOptions();
    }

    public class ImageExportOptions
    {
        public ImageFormat Format { get; set; } = ImageFormat.Png;
    }
}
