using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace ValdaNor.Forms
{
    /// <summary>
    /// Shared static state (document, page counter, name, total) is reset by each Create call, so
    /// two reports built at the same time on different threads would mix pages and numbers.
    /// </summary>
    public static class ReportCreator
    {
        private static PdfDocument document;
        private static List<PdfPage> Pages = new List<PdfPage>();
        private static XSize paperSize = PdfSharp.PageSizeConverter.ToSize(PdfSharp.PageSize.A4);
        private static int numberOfPages;
        private static int pageCounter;
        private static string Name;

        /// <summary>
        /// Create a PDF out of list of panels and charts. Panels are written first, charts afterwards
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <param name="panels"></param>
        /// <param name="charts"></param>
        /// <returns></returns>
        public static bool Create(FileInfo fileInfo, List<TableLayoutPanel> panels, List<Chart> charts)
        {
            Name = Path.GetFileNameWithoutExtension(fileInfo.FullName);
            // The footer total is fixed here from the input counts, so every panel and chart must
            // produce exactly one page for "Page n of m" to end at n equal to m.
            numberOfPages = panels.Count + charts.Count;
            pageCounter = 0;

            document = new PdfDocument();
            document.Info.Title = Name;

            foreach (TableLayoutPanel item in panels)
            {
                LayoutPanelToPage(item);
            }

            foreach (Chart item in charts)
            {
                ChartToPage(item);
            }

            // The PDF is written beside the given file with its extension replaced, so any
            // existing PDF of that name is overwritten.
            document.Save(Path.ChangeExtension(fileInfo.FullName, "pdf"));
            document.Close();
            return true;
        }

        /// <summary>
        /// Create a page out of a Layout Panel
        /// </summary>
        /// <param name="panel"></param>
        private static void LayoutPanelToPage(TableLayoutPanel panel)
        {
            PdfPage page = document.AddPage();
            XGraphics gfx = XGraphics.FromPdfPage(page);

            // Convert the panel to a bitmap
            Bitmap bitmap = new Bitmap(panel.Width, panel.Height);
            panel.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));

            // resize the image to fit in the page
            Size size = ImageHandling.ResizeKeepAspect(bitmap.Size, (int)paperSize.Width, (int)paperSize.Height);

            // Center it horizontally on the page
            int x = ((int)paperSize.Width - size.Width) / 2;

            // Convert the bitmap to an image
            Stream stream = new MemoryStream();
            bitmap.Save(stream, ImageFormat.Png);
            stream.Seek(0, SeekOrigin.Begin);
            XImage image = XImage.FromStream(stream);

            // The image is drawn at the top of the page and centered horizontally.
            gfx.DrawImage(image, x, 0, size.Width, size.Height);

            AddPageNumber(gfx, page);
        }

        /// <summary>
        /// Add a page number to the bottom of the page
        /// </summary>
        /// <param name="gfx"></param>
        /// <param name="page"></param>
        private static void AddPageNumber(XGraphics gfx, PdfPage page)
        {
            // Linux has no font lookup PDFsharp knows; the package's failsafe resolver is set once, before the first font.
            PdfSharp.Fonts.GlobalFontSettings.FontResolver ??= new PdfSharp.Snippets.Font.FailsafeFontResolver();
            XFont font = new XFont("Verdana", 8);
            XBrush brush = XBrushes.Black; // Color
            // The footer box is one font height tall and flush with the bottom edge, spanning the
            // full page width.
            XRect box = new XRect(0, page.Height - font.Height, page.Width, font.Height); // Position at the bottom of the page
            // The counter is incremented before printing, so pages are numbered from 1 in the
            // order they were added.
            gfx.DrawString($"{Name}     Page {++pageCounter} of {numberOfPages}", font, brush, box, XStringFormats.Center);
        }

        /// <summary>
        /// Creates a PDF page out of a chart
        /// </summary>
        /// <param name="chart"></param>
        private static void ChartToPage(Chart chart)
        {
            // New blank page
            PdfPage page = document.AddPage();

            // DeepCopy the chart.
            // This copy won't be an exact clone because the position properties of the elements are lost.
            Chart tempChart = new Chart();
            using (MemoryStream memoryStream = new MemoryStream())
            {
                chart.Serializer.Save(memoryStream);
                memoryStream.Seek(0, SeekOrigin.Begin);
                // Loading into a new Chart lets it be resized to page proportions without touching
                // the chart on screen.
                tempChart.Serializer.Load(memoryStream);
            }

            // set the chart properties to paint to a Bitmap
            tempChart.Parent = null;

            // Set the size of the image in pixels
            tempChart.Size = A4SizeInPixels(96);

            // Convert the chart to an Image
            Bitmap bitmap = new Bitmap(tempChart.Width, tempChart.Height);
            tempChart.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            tempChart.Dispose();

            // Convert the bitmap to an image
            Stream stream = new MemoryStream();
            bitmap.Save(stream, ImageFormat.Png);
            stream.Seek(0, SeekOrigin.Begin);
            XImage image = XImage.FromStream(stream);
            XGraphics gfx = XGraphics.FromPdfPage(page);
            // The bitmap is A4 at 96 dpi; it is drawn at the page size because Mono's PNG carries
            // no resolution and would be read as 72 dpi, a third larger than the page.
            gfx.DrawImage(image, 0, 0, paperSize.Width, paperSize.Height);

            AddPageNumber(gfx, page);

        }

        /// <summary>
        /// Compute the size of a A4 page in pixels
        /// </summary>
        /// <param name="dpi"></param>
        /// <returns></returns>
        public static Size A4SizeInPixels(int dpi)
        {
            // The width and height of a A4 size in millimeters.
            const double a4WidthMm = 210.0;
            const double a4HeightMm = 297.0;

            // Compute the size of a A4 size in pixels.
            int widthPx = (int)Math.Round(a4WidthMm / 25.4 * dpi);
            // Math.Round uses banker's rounding for exact halves.
            int heightPx = (int)Math.Round(a4HeightMm / 25.4 * dpi);
            return new Size(widthPx, heightPx);
        }
    }
}
