/*
 * Prints single labels on a Dymo printer and builds three-column address-label PDFs. Each
 * single-label method joins the application path to a template file name from the settings and,
 * under a debugger, strips the build-output folder from the path. If the template exists it lazily
 * creates the shared cDymo instance and hands it the text; otherwise it shows a setup message. The
 * mailing-label method reads person ids from the selected grid rows and gets label text from the
 * person manager. It drops blank and repeated labels, then either prints each one on the Dymo or
 * collects them all into a PDF in the temp folder and opens it.
 */
#region using

using System;
using System.Linq;
using System.Text;
using EldeNia.Classes;
using EldeNia.Properties;
using OCDDymo;
using iTextSharp.text.pdf;
using iTextSharp.text;

#endregion

namespace EldeNia.Classes
{
    /// <summary>
    /// Controls access to Dymo labels
    /// </summary>
    public class cLabelPrinting
    {
        #region declarations

        cApplication _App;
        /// <summary>
        /// Point size of the Courier font used for every address cell in the generated PDF.
        /// </summary>
        float _FontSizeMedium = 9f;

        /// <summary>
        /// Created on first use by setupDymo and reused by every print method after that.
        /// </summary>
        private OCDDymo.cDymo Dymo;
        #endregion

        #region Constructors
        
        public cLabelPrinting(cApplication App)
        {
            _App = App;
        }
        #endregion

        #region private Methods
        
        private void setupDymo()
        {
            if (Dymo == null)
            {
                Dymo = new cDymo();
            }
        }
        #endregion

        #region single label Methods
       
        public void PrintAddressLabel(string addressText)
        {
            // The two parts are joined with no separator added, so the settings value must already
            // fit onto AppPath.
            string labelFile = string.Format("{0}{1}", _App.WinUtils.AppPath, Settings.Default.StandardMailingLabel);
            if (System.Diagnostics.Debugger.IsAttached)
            {
                // The replace only matches lowercase text, so the whole path is lowercased first;
                // "...\proj\bin\debug\labels\x.label" becomes "...\proj\labels\x.label".
                labelFile = labelFile.ToLower().Replace(@"bin\debug\", string.Empty);
            }
            if (System.IO.File.Exists(labelFile))
            {
                setupDymo();
                Dymo.PrintAddressLabel(addressText, labelFile);
            }
            else
            {
                _App.WinUtils.MessageOK(string.Format("The Mailing Label Files do not appear to be setup on this machine.{0}{0}Contact Technical support", Environment.NewLine), "Missing Label Format");
            }
        }
       
        #endregion 

        #region multuple label Methods


        /// <summary>
        /// Each kept label is either printed on the Dymo at once or added to a '|'-separated string
        /// that becomes one PDF, so that one PDF holds every selected row.
        /// </summary>
        public void ProcessMailingLabels(System.Windows.Forms.DataGridView grd, int mlfid, EldeNia.Forms.LabelType labelType)
        {
            //person id is assumed to be in the 0th (zero) position of the grid
            System.Windows.Forms.DataGridViewSelectedRowCollection rows = grd.SelectedRows;
            // Holds every label kept so far and serves as the duplicate check for later rows.
            StringBuilder sb = new StringBuilder(5000);
            int familyMlfid = _App.Lookups.MailingLabelFormatFamilyId;
            int personMlfid = _App.Lookups.MailingLabelFormatPersonId;
            
            System.Windows.Forms.DataGridViewRow row;
            int personId;
            string lbl;

            if (labelType == EldeNia.Forms.LabelType.Dymo)
            {
                // Walks the selected rows from the last index down to index 0.
                for (int r = rows.Count - 1; r >= 0; r--)
                {
                    row = rows[r];
                    // A null cell converts to 0; a value that is not numeric throws.
                    personId = Convert.ToInt32(row.Cells[0].Value);
                    lbl = _App.PersonManager.GetMailingLabel(personId, mlfid, familyMlfid, personMlfid);
                    if (lbl.Trim().Length > 0)
                    {
                        // A label is skipped when its text already appears anywhere in the
                        // accumulated text, so rows that resolve to the same label print once.
                        if (sb.ToString().IndexOf(lbl) < 0)
                        {
                            PrintAddressLabel(lbl);
                            sb.Append(lbl);
                        }
                    }
                }
            }
            else
            {
                // a PDF file will be produced - the labels are collected separated by '|'
                for (int r = rows.Count - 1; r >= 0; r--)
                {
                    row = rows[r];
                    personId = Convert.ToInt32(row.Cells[0].Value);
                    lbl = _App.PersonManager.GetMailingLabel(personId, mlfid, familyMlfid, personMlfid);
                    if (lbl.Trim().Length > 0)
                    {
                        if (sb.ToString().IndexOf(lbl) < 0)
                        {
                              // The trailing '|' leaves "A|B|" for two labels. A label that itself
                              // contains '|' would later split into extra cells.
                              sb.AppendFormat("{0}|", lbl);
                        }
                    }
                }
                this.build3WidePDF(sb.ToString());
            }
        }

        #endregion
       
        #region PDF building stuff
        
        /// <summary>
        /// For "A|B|" the split gives {"A","B",""}. buildPDF returns an empty name on failure, and
        /// errMsg then holds the text to show.
        /// </summary>
        private void build3WidePDF(string addressString)
        {
            string[] addressArray = addressString.Split("|".ToCharArray());
            string errMsg = string.Empty;
            string pdfFilename = buildPDF(addressArray, ref errMsg);
            if (pdfFilename.Length > 0)
            {
                try
                {
                    // Opens the PDF with whatever application the system associates with the file
                    // type; any failure only shows a generic message.
                    System.Diagnostics.Process.Start(pdfFilename);
                }
                catch
                {
                    _App.WinUtils.MessageOK("There was an error displaying the file", "Error in PDF display");
                }
            }
            else
            {
                _App.WinUtils.MessageOK(errMsg, "Error in label creation");
            }
        }
      /// <summary>
      /// Returns the path of the written PDF, or an empty string after logging the exception and
      /// setting errMessage.
      /// </summary>
      private string buildPDF( string[] addressArray, ref string errMessage)
      {
            string filename = string.Empty;
            try
            {
                // GetTempFileName creates an empty .tmp file; the PDF goes to a new file with the
                // same name but a .pdf extension.
                filename = System.IO.Path.GetTempFileName().Replace(".tmp", ".pdf");

                // Letter page with left, right, top and bottom margins of 25, 10, 28 and 20
                // points.
                Document doc = new Document(PageSize.Letter,25f,10f,28f,20f);
                PdfWriter.GetInstance(doc, new System.IO.FileStream(filename, System.IO.FileMode.Create));
                doc.Open();

                int columns = 3;
                    
                Cell cl;
                // Equal relative widths, so each of the three columns takes a third of the table.
                int[] widths = new int[] { 35, 35, 35 };
                PdfPTable table = new PdfPTable(columns);

              Table t = new Table(3);
              // Pads the last row with blank cells when the label count is not a multiple of
              // three, e.g. 7 labels give 3 rows with 2 blank cells.
              t.AutoFillEmptyCells = true;
              t.SetWidths(widths);
              t.Width = 100;
              t.Border = 0;

              t.DefaultVerticalAlignment = 5;
              t.DefaultCellBorderWidth = 0;
              t.DefaultRowspan = 1;
              t.Cellpadding = 10.7f;

   
              // Stopping before the upper bound skips the empty element that follows the final
              // '|'. With no labels the array is {""}, and the table stays empty.
              for (int col = 0; col < addressArray.GetUpperBound(0); col++)
                {
                   
                  cl = new Cell(new Phrase(addressArray[col],FontFactory.GetFont(FontFactory.COURIER, _FontSizeMedium)));
                  cl.HorizontalAlignment=0;
                  cl.Border = 0;
                  // Caps each address cell at four lines of text.
                  cl.MaxLines = 4;
                      t.AddCell(cl);
           
                }
              doc.Add(t);
                doc.Close();
                return filename;
            }
            catch (Exception ex)
            {
                errMessage = "We are sorry but an unexpected error has occured while generating the labels";
                _App.ErrorLog.LogError("cLabelPrinting.buildPDF", ex.ToString(), false);
                return string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Prints simple Family label with allergy information(optional)
        /// </summary>
        /// <param name="familyNumber"></param>
        /// <param name="parentName"></param>
        /// <param name="childrenNames"></param>
        public void PrintFamilyLabel(string familyNumber, string parentName, string childrenNames, string altImage, bool altPickup)
        {
            // altImage must not be null; pass an empty string for no image, because Length is read
            // here.
            string labelFile = string.Format("{0}{1}", _App.WinUtils.AppPath, Settings.Default.ParentCheckinLabel);
            if (altImage.Length > 0)
            {
                altImage = string.Format("{0}{1}", _App.WinUtils.AppPath, altImage);
            }
            if (System.Diagnostics.Debugger.IsAttached)
            {
                labelFile = labelFile.ToLower().Replace(@"bin\debug\", string.Empty);
                altImage = altImage.ToLower().Replace(@"bin\debug\", string.Empty);
            }
            if (System.IO.File.Exists(labelFile))
            {
                setupDymo();
                // Underscores in the children's names become spaces before the text reaches the
                // label.
                Dymo.PrintParentLabel(labelFile, familyNumber, parentName, childrenNames.Replace("_"," "), altImage, altPickup);
            }
            else
            {
                _App.WinUtils.MessageOK(string.Format("The Family Label Files do not appear to be setup on this machine.{0}{0}Contact Technical support", Environment.NewLine), "Missing Label Format");
            }
        }
        /// <summary>
        /// Prints Child check-in label with allergy information(optional)
        /// </summary>
        /// <param name="familyNumber"></param>
        /// <param name="firstName"></param>
        /// <param name="lastName"></param>
        public void PrintChildLabel(string familyNumber, string firstName, string lastName, string className, string parentNames, string serviceTime1, string smallGroup1, string serviceTime2, string smallGroup2, string serviceTime3, string smallGroup3, string altImage, string birthDate, string allergy, string parentLocations)
        {
            // Same path and template pattern as PrintFamilyLabel. altImage, className and the
            // three small-group values must not be null.
            string labelFile = string.Format("{0}{1}", _App.WinUtils.AppPath, Settings.Default.ChildCheckInLabel);
            if (altImage.Length > 0)
            {
                altImage = string.Format("{0}{1}", _App.WinUtils.AppPath, altImage);
            }
            if (System.Diagnostics.Debugger.IsAttached)
            {
                labelFile = labelFile.ToLower().Replace(@"bin\debug\", string.Empty);
                altImage = altImage.ToLower().Replace(@"bin\debug\", string.Empty);
            }
            if (System.IO.File.Exists(labelFile))
            {
                setupDymo();
                // Class and small-group names have underscores turned into spaces; the service
                // times, names, dates and allergy text are passed unchanged.
                Dymo.PrintChildLabel(labelFile, familyNumber, firstName, lastName, className.Replace("_", " "), parentNames, serviceTime1, smallGroup1.Replace("_"," "), serviceTime2, smallGroup2.Replace("_", " "), serviceTime3, smallGroup3.Replace("_", " "), altImage, birthDate, allergy, parentLocations);
            }
            else
            {
                _App.WinUtils.MessageOK(string.Format("The Child Label Files do not appear to be setup on this machine.{0}{0}Contact Technical support", Environment.NewLine), "Missing Label Format");
            }
        }
        /// <summary>
        /// Prints Volunteer label
        /// </summary>
        /// <param name="name"></param>
        /// <param name="className"></param>
        /// <param name="classroomObserver"></param>
        /// <param name="parentHelper"></param>
        public void PrintVolunteerLabel(string name, string className, bool classroomObserver, bool parentHelper)
        {
            // Uses the same template and debugger path handling as the other single-label methods,
            // but takes no image.
            string labelFile = string.Format("{0}{1}", _App.WinUtils.AppPath, Settings.Default.VolunteerLabel);
            if (System.Diagnostics.Debugger.IsAttached)
            {
                labelFile = labelFile.ToLower().Replace(@"bin\debug\", string.Empty);
            }
            if (System.IO.File.Exists(labelFile))
            {
                setupDymo();
                Dymo.PrintVolunteerLabel(labelFile, name, className, classroomObserver, parentHelper);
            }
            else
            {
                _App.WinUtils.MessageOK(string.Format("The Volunteer Label Files do not appear to be setup on this machine.{0}{0}Contact Technical support", Environment.NewLine), "Missing Label Format");
            }
        }


    }


}
