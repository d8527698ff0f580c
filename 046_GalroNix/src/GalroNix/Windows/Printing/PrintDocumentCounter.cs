/*
 * Counts the pages a PrintDocument produces by hooking its print events: the count is reset when
 * the document is replaced and when a print job begins, then raised by one per printed page, so
 * after printing PageCount holds that job's page count.
 */
using System.Drawing.Printing;
using System.ComponentModel;

namespace GalroNix.Windows.Printing
{
    public class PrintDocumentCounter
    {
        private PrintDocument m_Document;
        [DefaultValue(null)]
        public PrintDocument Document
        {
            get { return m_Document; }
            set
            {
                if (m_Document == value) return;
                // Handlers move from the old document to the new one, so only the current document
                // is counted.
                if (Document != null)
                {
                    Document.BeginPrint -= new PrintEventHandler(Document_BeginPrint);
                    Document.PrintPage -= new PrintPageEventHandler(Document_PrintPage);
                    Document.EndPrint -= new PrintEventHandler(Document_EndPrint);
                }

                m_Document = value;
                PageCount = 0;

                if (Document != null)
                {
                    Document.BeginPrint += new PrintEventHandler(Document_BeginPrint);
                    Document.PrintPage += new PrintPageEventHandler(Document_PrintPage);
                    Document.EndPrint += new PrintEventHandler(Document_EndPrint);
                }
            }
        }
        public int PageCount;


        void Document_EndPrint(object sender, PrintEventArgs e)
        {

        }

        void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Raised once per page the job renders.
            PageCount++;
        }

        void Document_BeginPrint(object sender, PrintEventArgs e)
        {
            PageCount = 0;
        }
    }
}
