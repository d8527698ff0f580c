/*
 * Merges chosen pages from a list of PDF inputs into one output in list order, using iTextSharp's
 * PdfCopy to append imported pages. The path-based Join clears any existing output file and opens
 * a fresh stream. It then passes that stream to the stream-based Join. On success the file goes to
 * PostProcessPDF, and otherwise it is deleted. The progress callback receives a percentage, and
 * whenever it returns true the merge stops and reports false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using GalroNix.WePdf.Core;
using GalroNix.Windows;

namespace GalroNix.WePDFMerger.Presentation
{
    [Obfuscation(Exclude = false, ApplyToMembers = true)]
    public static class PDFMergeService
    {
        /// <summary>
        /// Writes the merged result to the path in output. If an existing file there cannot be
        /// deleted, it shows a message box and returns without writing anything.
        /// </summary>
        public static void Join(IList<PDFFileInfo> inputFiles, string output, Func<int, bool> progressCallback)
        {
            if (File.Exists(output))
            {
                try
                {
                    File.Delete(output);
                }
                catch (Exception)
                {
                    MessageBox.Show(string.Format("Failed to delete file:{0}", output));
                    return;
                }
            }

            bool result = false;
            // CreateNew throws if a file exists at the path again after the delete above. The
            // using block closes the stream before the file is post-processed or removed.
            using (FileStream fs = new FileStream(output, FileMode.CreateNew))
            {
                result = Join(inputFiles, fs, progressCallback);
            }

            // The stream-based Join returns false only when the callback asks to stop, so the
            // partial output is deleted instead of being post-processed.
            if (result)
                PostProcessPDF(output);
            else
                File.Delete(output);
        }

        /// <summary>
        /// Copies the pages listed in each input's PagesToExtractArray, in array order, into
        /// output. It returns false only when progressCallback returns true, and exceptions
        /// propagate to the caller.
        /// </summary>
        public static bool Join(IList<PDFFileInfo> inputFiles, Stream output, Func<int, bool> progressCallback)
        {
            int numInputPdfs = inputFiles.Count;
            string currentInputPdf = string.Empty;
            int[] pagesToExtract = null;

            PdfReader currentPdfReader = null;
            Document compositeDocument = null;
            PdfCopy pdfCopier = null;
            PdfImportedPage importedPage = null;

            switch (numInputPdfs)
            {
                //no inputs, nothing to do
                case 0:
                    // Returns before the progress callback is ever called, so no final 100 is
                    // reported for an empty list.
                    return true;
                //single input pdf, extract its pages directly
                case 1:
                    currentInputPdf = inputFiles[0].FullName;
                    pagesToExtract = inputFiles[0].PagesToExtractArray;

                    // A single input skips PdfCopy, and PdfUtils writes the chosen pages straight
                    // to the stream with no intermediate progress report.
                    PdfUtils.ExtractPdfPage(currentInputPdf, pagesToExtract, output, inputFiles[0].Password);

                    break;

                default:
                    //step 5: Create a composite document                    
                    try
                    {
                        // Integer division makes this first report always 0, whatever the input
                        // count.
                        if (progressCallback != null)
                            if (progressCallback(0 / inputFiles.Count))
                                return false;

                        currentInputPdf = inputFiles[0].FullName;
                        pagesToExtract = inputFiles[0].PagesToExtractArray;

                        //extract our pages as per the page extraction parameter for this PDF
                        //open the reader
                        currentPdfReader = PdfUtils.OpenPDF(currentInputPdf, inputFiles[0].Password);

                        // The composite document starts with the rotated size of page 1 of the
                        // first input.
                        compositeDocument = new Document(currentPdfReader.GetPageSizeWithRotation(1));// with the first PDF set it then update and unsure consistency if needed(Meger A5+A4)
                        //step 3: we create a writer that listens to the document
                        pdfCopier = new PdfCopy(compositeDocument, output);
                        //step 4: we open the document
                        compositeDocument.Open();

                        //loop through the page collection and extract pages to add to our writer
                        foreach (int pageNumber in pagesToExtract)
                        {
                            importedPage = pdfCopier.GetImportedPage(currentPdfReader, pageNumber);
                            pdfCopier.AddPage(importedPage);
                        }

                        // Each reader is closed once its pages are copied and before the next
                        // input is opened.
                        currentPdfReader.Close();


                        //add the remaining pdfs
                        for (int i = 1; i < numInputPdfs; i++)
                        {
                            // The percentage is computed before input i is loaded, using integer
                            // division: for 3 inputs the reports are 0, 33 and 66, then 100 at the
                            // end.
                            if (progressCallback != null)
                                if (progressCallback(i * 100 / inputFiles.Count))
                                    return false;
                            currentInputPdf = inputFiles[i].FullName;
                            pagesToExtract = inputFiles[i].PagesToExtractArray;

                            currentPdfReader = PdfUtils.OpenPDF(currentInputPdf, inputFiles[i].Password);
                            compositeDocument.SetPageSize(currentPdfReader.GetPageSizeWithRotation(1)); //Important Meger(A5+A4) is very salible or error   

                            //loop through the subset of pages in this PDF file
                            foreach (int pageNumber in pagesToExtract)
                            {
                                importedPage = pdfCopier.GetImportedPage(currentPdfReader, pageNumber);
                                pdfCopier.AddPage(importedPage);
                            }

                            currentPdfReader.Close();
                        }

                        //close out our iTextSharp resources
                        compositeDocument.Close();

                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                    break;
            }
            // A final report of 100 follows both the single-input and multi-input paths. Returning
            // true here still cancels, even though the output is already fully written.
            if (progressCallback != null)
                if (progressCallback(100))
                    return false;
            return true;
        }
        public static void PostProcessPDF(string file)
        {
            // Only an unlicensed application gets watermark text added to the finished file.
            // Licensed runs leave the file unchanged.
            if (AppContext.Default.IsLicensed == false)
            {
                GalroNix.WePdf.Core.PdfUtils.AddWatermarkText(file, new string[] { "Buy a cheap license to remove this", "www.pdftools.example" });
            }
        }
    }
}
