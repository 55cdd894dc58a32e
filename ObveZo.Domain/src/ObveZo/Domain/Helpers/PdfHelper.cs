/*
 * Builds a rotor selection data sheet as a MigraDoc document. CreatePDF sets the page defaults and
 * the Normal style, then CreateCalculationPDF adds one section with a logo header, a footer of
 * version and certification text with images, and a fixed stack of tables. Each table is built by
 * a Create… method that fixes its columns and heading row, then filled by an Add… method that
 * writes one row per label. The rotor and casing types are copied into static fields by CreatePDF
 * and read later while the tables are filled, so CreatePDF must run first and all callers share
 * those fields. AddOACFEATRPDF can append one more section holding a resource image and a table.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ObveZo.Domain.Types;
using System.CodeDom;
using System.Windows.Forms;
using Color = MigraDocCore.DocumentObjectModel.Color;
using Image = MigraDocCore.DocumentObjectModel.Shapes.Image;
using ImageSource = MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource;
using UnitType = SelectVelratia.Domain.Enums.UnitType;

namespace ObveZo.Domain.Helpers
{
    public static class PDFHelper
    {
        #region Serialized methods

        /// <summary>
        /// Set by CreatePDF for each sheet and kept until the next call. AddRotorImageToTable uses
        /// it to pick the rotor picture, and CreateCalculationPDF uses it to leave out the leakage
        /// table for PUML.
        /// </summary>
        private static RotorRotorType? _rotorType;
        /// <summary>
        /// Set together with _rotorType. For PURR rotors it selects which set of cassette images
        /// AddRotorImageToTable chooses from.
        /// </summary>
        private static CassetteCasingType? _casingType;

        /// <summary>
        /// Point size of the Normal style, which every table inherits unless it sets its own size,
        /// as the 7 pt footer table does.
        /// </summary>
        const double fontSize = 8.0;
        const double topTitleWidth = 4.0;
        /// <summary>
        /// Column widths in centimetres shared by the heating/cooling heading, header, performance,
        /// in, out and other tables so their columns line up. For example, the heating heading
        /// column (winterSummerWitdh = 4) sits over two supply/exhaust columns of 2 + 2, and the
        /// 0.3 cm gap column sits between them in both layouts, so both rows total 18.05 cm.
        /// </summary>
        const double titleWitdh = 7;
        const double winterSummerWitdh = 4;
        const double supplyExhaustWitdh = 2;
        const double unitWitdh = 1.75;

        /// <summary>
        /// Entry point for one sheet. The document is passed by ref and reassigned from
        /// CreateCalculationPDF, which returns the same instance it receives, so the caller's
        /// reference stays on the filled document.
        /// </summary>
        public static void CreatePDF(PDFData pdfData, ref Document document, RotorImagePropertyData props)
        {
            // These must be stored before the tables are built, because AddRotorImageToTable and
            // the leakage check read the static fields rather than pdfData.
            _rotorType = pdfData.RotorType;
            _casingType = pdfData.CasingType;

            // Plain numbers convert to MigraDoc points, so the side margins are 50 pt. The section
            // created in CreateCalculationPDF sets its own top and bottom margins in centimetres.
            document.DefaultPageSetup.RightMargin = 50;
            document.DefaultPageSetup.LeftMargin = 50;
            document.DefaultPageSetup.TopMargin = 1;
            document.DefaultPageSetup.HeaderDistance = 2;
            document.DefaultPageSetup.BottomMargin = 2;

            // Create page content
            var style = document.Styles["Normal"];
            // The font set on the Normal style is inherited by all paragraphs and table cells
            // added afterwards, so it has to be set before the content is built.
            style.Font.Name = "Arial";
            style.Font.Size = Unit.FromPoint(fontSize);
            style.ParagraphFormat.LineSpacing = Unit.FromPoint(4);

            document = CreateCalculationPDF(pdfData, document, props);
        }

        /// <summary>
        /// Adds a single section and fills it in a fixed order: header logo, footer table, then the
        /// body tables. The order of the LastSection.Add calls is their top-to-bottom order on the
        /// page. Returns the same document it was given.
        /// </summary>
        private static Document CreateCalculationPDF(PDFData Data, Document document, RotorImagePropertyData rotorImageProps)
        {
            // Every later document.LastSection call refers to this section, because no other
            // section is added before the method returns.
            var section = document.AddSection();
            // The image is handed over from its base64 text, so no temporary file is written.
            section.Headers.Primary.AddImage(Base64Image(rotorImageProps.ObveZoSmall));
            // These section margins are larger than the defaults, to leave room for the header
            // logo and the footer table.
            section.PageSetup.TopMargin = Unit.FromCentimeter(2.5);
            section.PageSetup.BottomMargin = Unit.FromCentimeter(2);

            // Create table for footer
            Table table = section.Footers.Primary.AddTable();
            // Three 6 cm columns give an 18 cm footer. Cells 0 and 1 are later merged for text,
            // and cell 2 holds the images.
            table.Format.Font.Size = Unit.FromPoint(7);
            table.AddColumn(Unit.FromCentimeter(6));
            table.AddColumn(Unit.FromCentimeter(6));
            table.AddColumn(Unit.FromCentimeter(6));

            // Add footer data
            Row row = table.AddRow();

            string imageAsBase64 = "";
            

            // The AHRI logo is added only when the customer range is Eurovent_AHRI or AHRI, the
            // rating is Certified and the rotor model code has one of the three prefixes.
            // Otherwise the first footer row stays empty.
            if (SelectVelratia.Domain.Entities.VelratiaContext.GetCustomerProductRange().In(ProductRange.Eurovent_AHRI, ProductRange.AHRI) && SelectVelratia.Domain.Entities.VelratiaContext.GetAHRIRating() == AHRIRating.Certified)
            {
                if (Data.TopData.RotorModelCode.StartsWith("PUSR") || Data.TopData.RotorModelCode.StartsWith("POSA") || Data.TopData.RotorModelCode.StartsWith("POSR"))
                {
                    using (MemoryStream localMemoryStream = new MemoryStream())
                    {
                        // Base64Image takes text, so the certification Bitmap is written to a
                        // stream as JPEG and the stream buffer is base64-encoded.
                        using (Bitmap ret = rotorImageProps.AHRI_Certification)
                        {
                            ret.Save(localMemoryStream, ImageFormat.Jpeg);
                            imageAsBase64 = Convert.ToBase64String(localMemoryStream.GetBuffer());
                        }
                    }

                    
                    // The logo goes in the third cell of the first footer row. It is right-aligned
                    // both as a paragraph and as a shape relative to the margin, with a width of
                    // 5.5 cm.
                    Paragraph paragraph = row.Cells[2].AddParagraph();
                    Image ahriImage = paragraph.AddImage(Base64Image(imageAsBase64));
                    ahriImage.Width = Unit.FromCentimeter(5.5);
                    paragraph.Format.Alignment = ParagraphAlignment.Right;
                    ahriImage.RelativeHorizontal = RelativeHorizontal.Margin;
                    ahriImage.Left = ShapePosition.Right;
                }
            }
            
            // An empty row that spaces the logo row from the text row below.
            row = table.AddRow();
            row.Cells[0].AddParagraph("");

            row = table.AddRow();
            // Merging cell 0 into cell 1 gives the text a 12 cm block and leaves cell 2 free for
            // the certification image on the same row.
            row.Cells[0].MergeRight = 1;
            row.Cells[0].AddParagraph(String.Format($"{TranslationService.GetPhrase("application_version")} {VelratiaContext.GetApplicationVersion()}"));
            row.Cells[0].AddParagraph(String.Format($"{TranslationService.GetPhrase("velratia_version")} {VelratiaContext.GetDllVersion()}"));
            row.Cells[0].AddParagraph(TranslationService.GetPhrase("pdf_footer_subject"));
            row.Cells[0].AddParagraph(TranslationService.GetPhrase("pdf_footer_ashrae"));
            row.Cells[0].AddParagraph(TranslationService.GetPhrase("pdf_footer_en308"));

            // The range wording depends on the prefix and the rating. PUSR/POSA/POSR get a
            // with-logo or no-logo phrase, PUSL gets the out-of-scope phrase, and any other code
            // gets no extra line. Here the model code is trimmed before the prefix test.
            if (SelectVelratia.Domain.Entities.VelratiaContext.GetCustomerProductRange().In(ProductRange.Eurovent_AHRI, ProductRange.AHRI))
            {
                if (Data.TopData.RotorModelCode.Trim().StartsWith("PUSR") || Data.TopData.RotorModelCode.Trim().StartsWith("POSA") || Data.TopData.RotorModelCode.Trim().StartsWith("POSR"))
                {
                    if (SelectVelratia.Domain.Entities.VelratiaContext.GetAHRIRating() == AHRIRating.Certified)
                    {
                        row.Cells[0].AddParagraph(TranslationService.GetPhrase("range_of_standard_conditions_with_logo"));
                    }
                    else
                    {
                        row.Cells[0].AddParagraph(TranslationService.GetPhrase("range_of_standard_conditions_no_logo"));
                    }
                }
                else if (Data.TopData.RotorModelCode.Trim().StartsWith("PUSL"))
                {
                    row.Cells[0].AddParagraph(TranslationService.GetPhrase("outside_certification_scope_text"));
                }
            }

            // The general certification image is added for every customer range, unlike the AHRI
            // logo. It is converted to JPEG base64 in the same way.
            string imageAsStringBase64 = "";
            using (MemoryStream localMemoryStream = new MemoryStream())
            {
                using (Bitmap ret = rotorImageProps.Certification)
                {
                    ret.Save(localMemoryStream, ImageFormat.Jpeg);
                    imageAsStringBase64 = Convert.ToBase64String(localMemoryStream.GetBuffer());
                }
            }

            // Placed in cell 2 of the text row, so it sits to the right of the version and
            // certification text.
            Paragraph pictureParagraph = row.Cells[2].AddParagraph();
            Image image = pictureParagraph.AddImage(Base64Image(imageAsStringBase64));
            image.Width = Unit.FromCentimeter(6.5);
            pictureParagraph.Format.Alignment = ParagraphAlignment.Left;

            // Create top table
            Table topTable = CreateTopTable();
            AddTopData(topTable, Data.TopData, Data.SpecialOrderComment, rotorImageProps);

            Table topDataTable = CreateTopDataTable();
            AddTopDataData(topDataTable,Data,  rotorImageProps);

            // Add Winter Summer header
            Table winterSummerHeaderTable = CreateWinterSummerHeaderTable();

            // Add header
            Table headerTable = CreateHeaderTable();

            // Create technical performance table
            Table technicalPerformanceTable = CreateTechnicalPerformanceTable();
            // IsWinter and IsSummer decide only whether the heating and cooling value cells are
            // filled. The heading tables print both headings in every case.
            AddTechnicalPerformanceData(technicalPerformanceTable, Data.MidDataLabels, Data.MidDataPrefixes, Data.MidData, Data.MidUnits, Data.IsWinter, Data.IsSummer);

            // Create in table
            Table inTable = CreateInTable();
            AddInData(inTable, Data.InDataLabels, Data.InDataPrefixes, Data.InData, Data.InUnits, Data.IsWinter, Data.IsSummer);

            // Create Out table
            Table outTable = CreateOutTable();
            AddOutData(outTable, Data.OutDataLabels, Data.OutDataPrefixes, Data.OutData, Data.OutUnits, Data.IsWinter, Data.IsSummer);

            // Create other table
            Table otherTable = CreateOtherTable();
            AddOtherData(otherTable, Data.OtherDataLabels, Data.OtherData, Data.OtherUnits);

            // This order is the page order: top info, rotor data, heating/cooling heading, column
            // header, performance, in, out, other, and then leakage if present.
            document.LastSection.Add(topTable);
            document.LastSection.Add(topDataTable);
            document.LastSection.Add(winterSummerHeaderTable);
            document.LastSection.Add(headerTable);
            document.LastSection.Add(technicalPerformanceTable);
            document.LastSection.Add(inTable);
            document.LastSection.Add(outTable);
            document.LastSection.Add(otherTable);

            // PUML rotors, and a selection without leakage data (no casing type), get no leakage table.
            if (_rotorType != RotorRotorType.PUML && Data.LeakageData != null)
            {
                // This placeholder is replaced in both branches below.
                Table leakageTable = new Table();
                // Only the exact AHRI range uses the compact three-column leakage layout.
                // Eurovent_AHRI and every other range use the Eurovent layout, which gains a
                // seventh column for Eurovent_AHRI.
                if(VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI)
                {
                    leakageTable = CreateLeakageDataTable_Ahri(Data.LeakageData);
                    AddLeakageData_AHRI(leakageTable, Data.LeakageDataLabels, Data.LeakagePrefixes, Data.LeakageData);
                }
                else
                {
                    leakageTable = CreateLeakageDataTable_Eurovent(Data);
                    // Add leakage data
                    AddLeakageData_Eurovent(leakageTable, Data.LeakageDataLabels, Data.LeakagePrefixes, Data.LeakageData);
                }
                document.LastSection.Add(leakageTable);
            }
            return document;
        }
        /// <summary>
        /// Loads the resource "pictureBox1.Image" of type t. If there is no such image, nothing is
        /// added. Otherwise a new section gets the image followed by a five-column table built from
        /// Data.OACFEATRData, whose rows each need at least five strings.
        /// </summary>
        public static void AddOACFEATRPDF(PDFData Data, Document document, Type t)
        {
            System.Drawing.Image img2 = (System.Drawing.Image)(new System.ComponentModel.ComponentResourceManager(t).GetObject("pictureBox1.Image"));
            if (img2 != null)
            {
                // The resource image is copied into a Bitmap and saved as BMP. ToArray returns
                // only the bytes that were written, and those are base64-encoded for Base64Image.
                Bitmap bit = new Bitmap(img2);
                MemoryStream localMemoryStream1 = new MemoryStream();
                bit.Save(localMemoryStream1, ImageFormat.Bmp);
                byte[] bitmapData = localMemoryStream1.ToArray();
                var str64 = Convert.ToBase64String(bitmapData);
                var sectionNew = document.AddSection();
                sectionNew.AddImage(Base64Image(str64));
                // Add leakage data
                Table leakageTable = CreateLeakageDataTableForOACFEATR();
                AddLeakageDataForOACFEATR(leakageTable, Data.OACFEATRData);
                // LastSection is sectionNew here, so the table follows the image in the added
                // section.
                document.LastSection.Add(leakageTable);

            }
        }

        #endregion

        #region Table private methods
        /// <summary>
        /// Writes one bordered row per label into the eight-column performance table. Prefixes,
        /// data and units are read by the same index and must be at least as long as midDataLabels.
        /// A spacer row goes in before index 9 for AHRI and index 8 otherwise. For example, 12
        /// labels under a non-AHRI range give rows 0–7, the spacer, then rows 8–11: 13 rows in all.
        /// </summary>
        private static void AddTechnicalPerformanceData(Table dataTable, List<string> midDataLabels, List<string> midDataPrefixes, List<CalculationResultItem> midData, List<string> midUnits, bool winter, bool summer)
        {
            int spaceIndex = (VelratiaContext.GetCustomerProductRange() == ProductRange.AHRI) ? 9 : 8;
            
            for (int i = 0; i < midDataLabels.Count; i++)
            {
                if (i == spaceIndex)
                {
                    // The spacer is 0.2 cm high and holds a paragraph with exact 0.2 cm spacing
                    // and no space before or after, so the text line cannot stretch it. It has no
                    // cell borders, so it shows as a gap.
                    Row fakeRow = dataTable.AddRow();
                    fakeRow.Height = "0.2cm";
                    var fakeTransparentParagraph = new Paragraph();
                    fakeTransparentParagraph.Format.LineSpacingRule = LineSpacingRule.Exactly;
                    fakeTransparentParagraph.Format.LineSpacing = "0.2cm";
                    fakeTransparentParagraph.Format.SpaceBefore = 0;
                    fakeTransparentParagraph.Format.SpaceAfter = 0;      
                    fakeRow.Cells[0].Add(fakeTransparentParagraph);
                }
                Row row = dataTable.AddRow();
                
                // The table border width is 0, so only cells given width 1 draw the light grey
                // grid. Column 4, the 0.3 cm gap, never gets a border, which separates the heating
                // pair from the cooling pair.
                row.Cells[0].Borders.Width = 1;
                row.Cells[1].Borders.Width = 1;
                row.Cells[2].Borders.Width = 1;
                row.Cells[3].Borders.Width = 1;

                Cell cell = row.Cells[0];
                cell.AddParagraph(midDataLabels[i]);

                cell = row.Cells[1];
                cell.AddParagraph(midDataPrefixes[i]);

                // Columns 2 and 3 hold the heating supply and exhaust values. The second value is
                // optional and is added only when it is not null.
                if (winter)
                {
                    cell = row.Cells[2];
                    cell.AddParagraph(midData[i].DataWinter1);

                    cell = row.Cells[3];
                    if (midData[i].DataWinter2 != null)
                        cell.AddParagraph(midData[i].DataWinter2);
                }
                
                // These borders are set even when summer is false, so the cooling cells still show
                // an empty grid.
                row.Cells[5].Borders.Width = 1;
                row.Cells[6].Borders.Width = 1;

                if (summer)
                {
                    cell = row.Cells[5];
                    cell.AddParagraph(midData[i].DataSummer1);

                    cell = row.Cells[6];

                    if (midData[i].DataSummer2 != null)
                        cell.AddParagraph(midData[i].DataSummer2);
                }

                // Column 7 is the unit column, matching the unit width in the header table.
                cell = row.Cells[7];
                cell.Borders.Width = 1;
                cell.AddParagraph(midUnits[i]);
            }
        }

        /// <summary>
        /// Fills the seven-column top table: project/date, customer/price, selection/terms, a blank
        /// row, then the model-code rows. Cell 2 of the first row is merged down five rows, leaving
        /// an empty 3.5 cm gap between the left and right blocks for six rows. Price and price unit
        /// appear only when CustomerNumberService allows it for the current customer ID.
        /// </summary>
        private static void AddTopData(Table topTable, PDFTopData topData, string specialOrderComment, RotorImagePropertyData props)
        {
            bool showPriceInformation = CustomerNumberService.ShowPriceInformation(VelratiaContext.GetCustomerID());

            Row row = topTable.AddRow();
            row.Cells[0].Format.Font.Bold = true;
            row.Cells[0].AddParagraph(TranslationService.GetPhrase("project"));
            row.Cells[1].AddParagraph(GetValueOrEmpty(topData.Project));
            // MergeDown 5 spans rows 0 through 5, so all six of those rows must be added for the
            // merge to have cells to cover.
            row.Cells[2].MergeDown = 5;


            row.Cells[3].Format.Font.Bold = true;
            // Merging cell 3 with cell 4 (2 + 1.5 cm) gives the right-hand labels 3.5 cm. The
            // value goes in cell 5, and cell 6 (1 cm) holds the price unit on the price row.
            row.Cells[3].MergeRight = 1;
            row.Cells[3].AddParagraph(TranslationService.GetPhrase("date"));
            // The date comes from the local clock when the sheet is built, formatted as
            // year.month.day.
            row.Cells[5].AddParagraph(DateTime.Now.ToString("yyyy.MM.dd"));

            row = topTable.AddRow();
            row.Cells[0].Format.Font.Bold = true;
            row.Cells[0].AddParagraph(TranslationService.GetPhrase("customer"));
            row.Cells[1].AddParagraph(GetValueOrEmpty(topData.Customer));

            row.Cells[3].Format.Font.Bold = true;
            row.Cells[3].MergeRight = 1;
            if(showPriceInformation)
            {
                row.Cells[3].AddParagraph(TranslationService.GetPhrase("price"));
                row.Cells[5].AddParagraph(topData.Price);
                row.Cells[6].AddParagraph(topData.PriceUnit);
            }

            row = topTable.AddRow();
            row.Cells[0].Format.Font.Bold = true;
            row.Cells[0].AddParagraph("Selection");
            row.Cells[1].AddParagraph(topData.SelectionName);

            row.Cells[3].Format.Font.Bold = true;
            row.Cells[3].MergeRight = 1;
            row.Cells[3].AddParagraph(TranslationService.GetPhrase("terms_and_condition"));
            row.Cells[5].AddParagraph(GetValueOrEmpty(topData.TermsAndConditions));

            // An empty row that spaces the header block from the model codes.
            row = topTable.AddRow();
            row.Cells[0].Format.Font.Bold = true;
            row.Cells[0].AddParagraph("");
            row.Cells[1].AddParagraph("");

            row.Cells[3].Format.Font.Bold = true;
            row.Cells[3].MergeRight = 1;

            // If any of the three model codes is present, three rows are added: casing code, rotor
            // code, then drive code, each in column 1. The label appears only on the first row. A
            // row is added even when its own code is empty, so the codes keep their positions.
            if (!String.IsNullOrEmpty(topData.CasingModelCode) || !String.IsNullOrEmpty(topData.RotorModelCode) || !String.IsNullOrEmpty(topData.DriveModelCode))
            {
                Row row2 = topTable.AddRow();
                row2.TopPadding = 5;
                row2.Cells[0].Format.Font.Bold = true;
                row2.Cells[0].AddParagraph(TranslationService.GetPhrase("model_code"));
                if (!String.IsNullOrEmpty(topData.CasingModelCode))
                {
                    row2.Cells[1].Format.Font.Bold = true;
                    row2.Cells[1].AddParagraph(topData.CasingModelCode);
                }

                Row row3 = topTable.AddRow();
                if (!String.IsNullOrEmpty(topData.RotorModelCode))
                {
                    row3.Cells[1].Format.Font.Bold = true;
                    row3.Cells[1].AddParagraph(topData.RotorModelCode);
                }

                Row row4 = topTable.AddRow();
                if (!String.IsNullOrEmpty(topData.DriveModelCode))
                {
                    row4.Cells[1].Format.Font.Bold = true;
                    row4.Cells[1].AddParagraph(topData.DriveModelCode);
                }

                // The comment label spans columns 3–6 on the casing-code row. The comment text
                // spans columns 3–6 and also merges down into the drive-code row, giving it two
                // lines of height.
                if (!String.IsNullOrEmpty(topData.SpecialOrderComment))
                {
                    row2.Cells[3].MergeRight = 3;
                    row2.Cells[3].Format.Font.Bold = true;
                    row2.Cells[3].AddParagraph(TranslationService.GetPhrase("special_order_comment"));

                    row3.Cells[3].MergeRight = 3;
                    row3.Cells[3].MergeDown = 1;
                    row3.Cells[3].AddParagraph(topData.SpecialOrderComment);
                }
            }
            else
            {
                // With no model codes, four empty rows pad the table instead.
                topTable.AddRow();
                topTable.AddRow();
                topTable.AddRow();
                topTable.AddRow();
            }
        }

        /// <summary>
        /// Fills the rotor data table. Row 0 holds the rotor image, whose cell 6 is merged down 11
        /// rows. It is followed by rotor type, foil spacing, rotor, material, purging sector, a
        /// blank row, diameter, weight, motor power/width, current/height and phase/length, 12 rows
        /// in all. Each row is added even when its value is empty, so the layout and the image
        /// merge stay fixed.
        /// </summary>
        private static void AddTopDataData(Table topDataTable, PDFData data, RotorImagePropertyData props)
        {
            PDFTopData Data = data.TopData;
            Row row = topDataTable.AddRow();
            #region Rotor image
            AddRotorImageToTable(row, data, props);
            #endregion

            row = topDataTable.AddRow();
            // Text values merge cells 1–4 so long descriptions are not squeezed into the 1.5 cm
            // value column.
            if (!String.IsNullOrEmpty(Data.RotorType))
            {
                row.Cells[0].Format.Font.Bold = true;
                row.Cells[0].AddParagraph(TranslationService.GetPhrase("rotor_type"));
                row.Cells[1].MergeRight = 3;
                row.Cells[1].AddParagraph(Data.RotorType);
            }

            row = topDataTable.AddRow();
            if (!String.IsNullOrEmpty(Data.FoilSpacing))
            {
                row.Cells[0].Format.Font.Bold = true;
                row.Cells[0].AddParagraph(TranslationService.GetPhrase("foil_spacing"));
                row.Cells[1].MergeRight = 3;
                row.Cells[1].AddParagraph(Data.FoilSpacing);
            }

            row = topDataTable.AddRow();
            if (!String.IsNullOrEmpty(Data.Rotor))
            {
                row.Cells[0].Format.Font.Bold = true;
                row.Cells[0].AddParagraph(TranslationService.GetPhrase("rotor"));
                row.Cells[1].MergeRight = 3;
                row.Cells[1].AddParagraph(Data.Rotor);
            }

            row = topDataTable.AddRow();
            if (!String.IsNullOrEmpty(Data.CasingMaterial))
            {
                row.Cells[0].Format.Font.Bold = true;
                row.Cells[0].AddParagraph(TranslationService.GetPhrase("material"));
                row.Cells[1].MergeRight = 3;
                row.Cells[1].AddParagraph(Data.CasingMaterial);
            }

            row = topDataTable.AddRow();
            // With no air direction type, the supplied purging sector text is shown if present.
            // Any of the four listed purging types shows the translated fixed phrase instead. Any
            // other type leaves the row empty.
            if(Data.AirDirectionType == null)
            {
                if (!String.IsNullOrEmpty(Data.PurgingSector))
                {
                    row.Cells[0].Format.Font.Bold = true;
                    row.Cells[0].AddParagraph(TranslationService.GetPhrase("purging_sector"));
                    row.Cells[1].MergeRight = 3;
                    row.Cells[1].AddParagraph(Data.PurgingSector);
                }
            }
            else if (Data.AirDirectionType == CaseAirDirectionType.HorizontalAirFlowSideBySideWithPurgingSector ||
                Data.AirDirectionType == CaseAirDirectionType.HorizontalAirFlowTopBottomWithPurgingSector ||
                Data.AirDirectionType == CaseAirDirectionType.VerticalAirFlowWithPurgingSector ||
                Data.AirDirectionType == CaseAirDirectionType.VerticalAirFlowWithPurgingSectorParallel)
            {
                row.Cells[0].Format.Font.Bold = true;
                row.Cells[0].AddParagraph(TranslationService.GetPhrase("purging_sector"));

                row.Cells[1].MergeRight = 3;
                row.Cells[1].AddParagraph(TranslationService.GetPhrase("fixed_6"));
            }

            // An empty row that separates the descriptive rows from the measured values.
            topDataTable.AddRow();
            row = topDataTable.AddRow();
            if (!String.IsNullOrEmpty(Data.RotorDiameter))
            {
                row.Cells[0].Format.Font.Bold = true;
                row.Cells[0].AddParagraph(TranslationService.GetPhrase("diameter_rotor"));
                row.Cells[1].AddParagraph(Data.RotorDiameter);
                // Measured values put the label in cell 0, the value in cell 1 and the matching
                // TopDataPrefixes entry in cell 2. The index is fixed per field, so
                // TopDataPrefixes must hold an entry at each index used.
                row.Cells[2].AddParagraph(Data.TopDataPrefixes[0]);
            }

            row = topDataTable.AddRow();
            if (!String.IsNullOrEmpty(Data.Weight))
            {
                row.Cells[0].Format.Font.Bold = true;
                row.Cells[0].AddParagraph(TranslationService.GetPhrase("weight"));
                row.Cells[1].AddParagraph(Data.Weight);
                row.Cells[2].AddParagraph(Data.TopDataPrefixes[1]);
            }

            row = topDataTable.AddRow();
            if (!String.IsNullOrEmpty(Data.MotorPower))
            {
                row.Cells[0].Format.Font.Bold = true;
                row.Cells[0].AddParagraph(TranslationService.GetPhrase("motor_power"));
                row.Cells[1].AddParagraph(Data.MotorPower);
                row.Cells[2].AddParagraph(Data.TopDataPrefixes[2]);
            }
            // The casing dimensions fill the right half of the same rows: label in cell 3, value
            // in cell 4, prefix in cell 5.
            if (!String.IsNullOrEmpty(Data.CasingWidth))
            {
                row.Cells[3].Format.Font.Bold = true;
                row.Cells[3].AddParagraph(TranslationService.GetPhrase("width_casing"));
                row.Cells[4].AddParagraph(Data.CasingWidth);
                row.Cells[5].AddParagraph(Data.TopDataPrefixes[3]);
            }

            row = topDataTable.AddRow();
            if (!String.IsNullOrEmpty(Data.MotorCurrent))
            {
                row.Cells[0].Format.Font.Bold = true;
                row.Cells[0].AddParagraph(TranslationService.GetPhrase("motor_current"));
                row.Cells[1].AddParagraph(Data.MotorCurrent);
                row.Cells[2].AddParagraph(Data.TopDataPrefixes[4]);
            }
            if (!String.IsNullOrEmpty(Data.CasingHeight))
            {
                row.Cells[3].Format.Font.Bold = true;
                row.Cells[3].AddParagraph(TranslationService.GetPhrase("height_casing"));
                row.Cells[4].AddParagraph(Data.CasingHeight);
                row.Cells[5].AddParagraph(Data.TopDataPrefixes[5]);
            }

            row = topDataTable.AddRow();
            if (!String.IsNullOrEmpty(Data.PhaseVoltageFrequency))
            {
                row.Cells[0].Format.Font.Bold = true;
                row.Cells[0].AddParagraph(TranslationService.GetPhrase("phase_voltage_frequency"));
                // The phase, voltage and frequency value merges cells 1 and 2, using the prefix
                // column because this row has no prefix.
                row.Cells[1].MergeRight = 1;
                row.Cells[1].AddParagraph(Data.PhaseVoltageFrequency);
            }
            if (!String.IsNullOrEmpty(Data.CasingLength))
            {
                row.Cells[3].Format.Font.Bold = true;
                row.Cells[3].AddParagraph(TranslationService.GetPhrase("length_casing"));
                row.Cells[4].AddParagraph(Data.CasingLength);
                row.Cells[5].AddParagraph(Data.TopDataPrefixes[7]);
            }
        }
        /// <summary>
        /// Converts a System.Drawing image to bytes with ImageConverter, which produces the image
        /// in an encoded image format.
        /// </summary>
        public static byte[] ImageToByte(System.Drawing.Image img)
        {
            ImageConverter converter = new ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }

        /// <summary>
        /// Puts the rotor picture into cell 6 of the first data row and merges that cell down 11
        /// rows. PUML uses the PUML Bitmap, PURR picks a cassette image by casing type and
        /// diameter, and PUMR uses PUMO_X_X. Any other rotor type leaves the cell empty.
        /// </summary>
        private static void AddRotorImageToTable(Row row, PDFData data, RotorImagePropertyData props)
        {
            row.Cells[6].MergeDown = 11;

            if (_rotorType == RotorRotorType.PUML)
            {

                string imageAsBase64 = "";
                using (MemoryStream localMemoryStream = new MemoryStream())
                {
                    using (Bitmap puml = props.PUML)
                    {
                        puml.Save(localMemoryStream, ImageFormat.Jpeg);
                        imageAsBase64 = Convert.ToBase64String(localMemoryStream.GetBuffer());
                    }
                }

                Image image = row.Cells[6].AddImage(Base64Image(imageAsBase64));
                image.Width = Unit.FromCentimeter(4.0);
            }

            if (_rotorType == RotorRotorType.PURR)
            {
                // The size thresholds below are on the metric scale. An imperial diameter is
                // converted with InchToCentimeter and multiplied by 10. For example, 48 in becomes
                // 121.92 cm, which becomes 1219.2.
                double diameter = 0.0;
                if(VelratiaContext.GetCurrentDisplayUnit() == UnitType.Imperial)
                {
                    diameter = UnitConvertHelper.InchToCentimeter(Convert.ToDouble(data.TopData.RotorDiameter)) * 10.0;
                }
                else
                {
                    diameter = Convert.ToDouble(data.TopData.RotorDiameter);
                }
                // Math.Round rounds halves to even, so 2000.5 becomes 2000 and stays in the lower
                // size band.
                int roundedDiameter = Convert.ToInt32(Math.Round(diameter));

                // A casing type not matched below, or a null one, leaves the cell without an
                // image.
                if (_casingType == CassetteCasingType.PURA)
                {
                    // PURA selects from the PURC images, split at 2000.
                    if (roundedDiameter <= 2000)
                    {
                        row.Cells[6].AddImage(Base64Image(props.PURC_110_200));
                    }
                    else
                        row.Cells[6].AddImage(Base64Image(props.PURC_201_250));
                }
                else if (_casingType == CassetteCasingType.PURB)
                {
                    // PURB has three bands: up to 1090, up to 2000, and above. For example, a
                    // rounded diameter of 1219 selects PURB_110_200.
                    if (roundedDiameter <= 1090)
                    {
                        row.Cells[6].AddImage(Base64Image(props.PURB_030_109));
                    }
                    else if (roundedDiameter <= 2000)
                    {
                        row.Cells[6].AddImage(Base64Image(props.PURB_110_200));
                    }
                    else
                        row.Cells[6].AddImage(Base64Image(props.PURB_201_250));
                }
                else if (_casingType == CassetteCasingType.PURC)
                {
                    if (roundedDiameter <= 2000)
                    {
                        row.Cells[6].AddImage(Base64Image(props.PURC_110_200));
                    }
                    else
                        row.Cells[6].AddImage(Base64Image(props.PURC_201_250));
                }
                else if (_casingType == CassetteCasingType.PURD)
                {
                    // PURD selects from the PURB images, with the same 2000 split as PURA and
                    // PURC.
                    if (roundedDiameter <= 2000)
                    {
                        row.Cells[6].AddImage(Base64Image(props.PURB_110_200));
                    }
                    else
                        row.Cells[6].AddImage(Base64Image(props.PURB_201_250));
                }
            }

            if (_rotorType == RotorRotorType.PUMR)
            {
                // PUMR shows a single image for every diameter and casing.
                row.Cells[6].AddImage(Base64Image(props.PUMO_X_X));
            }
        }

        /// <summary>
        /// Three 6 cm columns, the same layout as the footer table built inside
        /// CreateCalculationPDF.
        /// </summary>
        private static Table CreateFooterTable()
        {
            Table table = new Table();
            table.AddColumn(Unit.FromCentimeter(6));
            table.AddColumn(Unit.FromCentimeter(6));
            table.AddColumn(Unit.FromCentimeter(6));

            return table;
        }

        /// <summary>
        /// Seven columns totalling 18 cm (2 + 5 + 3.5 + 2 + 1.5 + 3 + 1). AddTopData relies on
        /// these indices: 0–1 left label/value, 2 gap, 3–4 right label, 5 value, 6 unit.
        /// </summary>
        private static Table CreateTopTable()
        {
            Table table = new Table();
            table.AddColumn(Unit.FromCentimeter(2));
            table.AddColumn(Unit.FromCentimeter(5f));
            table.AddColumn(Unit.FromCentimeter(3.5));
            table.AddColumn(Unit.FromCentimeter(2));
            table.AddColumn(Unit.FromCentimeter(1.5f));
            table.AddColumn(Unit.FromCentimeter(3));
            table.AddColumn(Unit.FromCentimeter(1));

            return table;
        }
        /// <summary>
        /// Six sized columns totalling 14 cm, plus a last column with no width given. That last
        /// column is cell 6, where the rotor image goes.
        /// </summary>
        private static Table CreateTopDataTable()
        {
            Table table = new Table();
            table.AddColumn(Unit.FromCentimeter(5f));
            table.AddColumn(Unit.FromCentimeter(1.5f));
            table.AddColumn(Unit.FromCentimeter(3));
            table.AddColumn(Unit.FromCentimeter(2.5));
            table.AddColumn(Unit.FromCentimeter(1));
            table.AddColumn(Unit.FromCentimeter(1.0));
            table.AddColumn();

            return table;
        }
        /// <summary>
        /// A heading row over the value tables. Heating sits in column 2 and cooling in column 4,
        /// each 4 cm wide, so each heading spans the supply and exhaust columns of the tables below
        /// it.
        /// </summary>
        private static Table CreateWinterSummerHeaderTable()
        {
            Table table = new Table();
            table.Format.Font.Bold = true;
            table.Format.Alignment = ParagraphAlignment.Center;
            table.AddColumn(Unit.FromCentimeter(titleWitdh));
            table.AddColumn(Unit.FromCentimeter(1.0));
            table.AddColumn(Unit.FromCentimeter(winterSummerWitdh));
            table.AddColumn(Unit.FromCentimeter(0.3));
            table.AddColumn(Unit.FromCentimeter(winterSummerWitdh));
            table.AddColumn(Unit.FromCentimeter(unitWitdh));

            Row row = table.AddRow();
            row.Cells[2].AddParagraph(TranslationService.GetPhrase("heating"));
            row.Cells[4].AddParagraph(TranslationService.GetPhrase("cooling"));

            return table;
        }

        /// <summary>
        /// Uses the same eight-column layout as the performance, in and out tables, so the supply
        /// and exhaust headings sit exactly above their value columns. The "Technical performance"
        /// title is left-aligned while the other headings are centred.
        /// </summary>
        private static Table CreateHeaderTable()
        {
            Table table = new Table();
            table.Format.Font.Bold = true;
            table.Format.Alignment = ParagraphAlignment.Center;
            table.AddColumn(Unit.FromCentimeter(titleWitdh));
            table.AddColumn(Unit.FromCentimeter(1.0));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(0.3));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(unitWitdh));

            Row row = table.AddRow();
            row.Cells[0].Format.Font.Bold = true;
            row.Cells[0].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[0].AddParagraph("Technical performance");
            row.Cells[2].AddParagraph(TranslationService.GetPhrase("supply_air"));
            row.Cells[3].AddParagraph(TranslationService.GetPhrase("exhaust_air"));
            row.Cells[5].AddParagraph(TranslationService.GetPhrase("supply_air"));
            row.Cells[6].AddParagraph(TranslationService.GetPhrase("exhaust_air"));

            return table;
        }

        /// <summary>
        /// The table border width is 0, and the colour is opaque light grey (230, 230, 230). Rows
        /// become visible where the Add methods set a cell border width. The first column is
        /// left-aligned for labels, and the others are centred.
        /// </summary>
        private static Table CreateTechnicalPerformanceTable()
        {
            Table table = new Table();
            table.Borders.Width = 0;
            table.Borders.Color = Color.FromRgbColor(255, new Color(230, 230, 230));
            table.Format.Alignment = ParagraphAlignment.Center;
            table.AddColumn(Unit.FromCentimeter(titleWitdh)).Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn(Unit.FromCentimeter(1.0));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(0.3));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(unitWitdh));

            return table;
        }

        /// <summary>
        /// Same column layout as the performance table. Its first row holds the bold "In" title
        /// with 5 pt top padding, so the title is separated from the rows above.
        /// </summary>
        private static Table CreateInTable()
        {
            Table table = new Table();
            table.Borders.Width = 0;
            table.Borders.Color = Color.FromRgbColor(255, new Color(230, 230, 230));
            table.Format.Alignment = ParagraphAlignment.Center;
            table.AddColumn(Unit.FromCentimeter(titleWitdh)).Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn(Unit.FromCentimeter(1.0));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(0.3));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(unitWitdh));
            Row row = table.AddRow();
            row.TopPadding = 5;
            row.Cells[0].Format.Font.Bold = true;
            row.Cells[0].AddParagraph("In");

            return table;
        }

        /// <summary>
        /// Same layout as the in table. The "Out" title row has no extra top padding.
        /// </summary>
        private static Table CreateOutTable()
        {
            Table table = new Table();
            table.Borders.Width = 0;
            table.Borders.Color = Color.FromRgbColor(255, new Color(230, 230, 230));
            table.Format.Alignment = ParagraphAlignment.Center;
            table.AddColumn(Unit.FromCentimeter(titleWitdh)).Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn(Unit.FromCentimeter(1.0));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(0.3));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(unitWitdh));
            Row row = table.AddRow();
            row.Cells[0].Format.Font.Bold = true;
            row.Cells[0].AddParagraph("Out");

            return table;
        }

        /// <summary>
        /// Uses only four columns (label, prefix and two values), matching the first four widths of
        /// the other value tables. The empty first row acts as a spacer.
        /// </summary>
        private static Table CreateOtherTable()
        {
            Table table = new Table();
            table.Borders.Width = 0;
            table.Borders.Color = Color.FromRgbColor(255, new Color(230, 230, 230));
            table.Format.Alignment = ParagraphAlignment.Center;
            table.AddColumn(Unit.FromCentimeter(titleWitdh)).Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn(Unit.FromCentimeter(1.0));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddColumn(Unit.FromCentimeter(supplyExhaustWitdh));
            table.AddRow();
            return table;
        }

        /// <summary>
        /// Six columns, or seven for Eurovent_AHRI, where the extra column is headed by the
        /// pressure difference text from the GUI. The headings run -250, 0, 250, 500 from cell 2,
        /// which fixes the column order that AddLeakageData_Eurovent must follow.
        /// </summary>
        private static Table CreateLeakageDataTable_Eurovent(PDFData data)
        {
            Table table = new Table();
            table.Borders.Width = 0;
            table.Borders.Color = Color.FromRgbColor(255, new Color(230, 230, 230));
            table.Format.Alignment = ParagraphAlignment.Center;
            table.AddColumn(Unit.FromCentimeter(3.5)).Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn(Unit.FromCentimeter(2.3));
            table.AddColumn(Unit.FromCentimeter(1.2));
            table.AddColumn(Unit.FromCentimeter(1.2));
            table.AddColumn(Unit.FromCentimeter(1.2));
            table.AddColumn(Unit.FromCentimeter(1.2));
            if (VelratiaContext.GetCustomerProductRange().In(ProductRange.Eurovent_AHRI))
            {
                table.AddColumn(Unit.FromCentimeter(1.2));
            }


            Row row = table.AddRow();
            row.TopPadding = 5;
            row.Cells[0].Format.Font.Bold = true;
            row.Cells[0].MergeRight = 1;
            row.Cells[0].AddParagraph(TranslationService.GetPhrase("leakage_data"));
            row.Cells[3].AddParagraph("0");
            row.Cells[4].AddParagraph("250");
            row.Cells[5].AddParagraph("500");
            row.Cells[2].AddParagraph("-250");
            if (VelratiaContext.GetCustomerProductRange().In(ProductRange.Eurovent_AHRI))
            {
                row.Cells[6].AddParagraph(data.GUIPressureDifference);
            }

            return table;
        }
        /// <summary>
        /// A three-column layout whose heading row carries the first value of the first leakage
        /// row, leakage_data[0][0]. LeakageData therefore needs at least one row with one entry.
        /// </summary>
        private static Table CreateLeakageDataTable_Ahri(List<List<string>> leakage_data)
        {
            Table table = new Table();
            table.Borders.Width = 0;
            table.Borders.Color = Color.FromRgbColor(255, new Color(230, 230, 230));
            table.Format.Alignment = ParagraphAlignment.Center;
            table.AddColumn(Unit.FromCentimeter(4.5)).Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn(Unit.FromCentimeter(2.5));
            table.AddColumn(Unit.FromCentimeter(2));

            Row row = table.AddRow();
            row.TopPadding = 5;
            row.Cells[0].Format.Font.Bold = true;
            row.Cells[0].MergeRight = 1;
            row.Cells[0].AddParagraph(TranslationService.GetPhrase("leakage_data"));
            row.Cells[2].AddParagraph(leakage_data[0][0]);

            return table;
        }
        /// <summary>
        /// Five columns, with columns 1 and 4 left-aligned. The heading row only labels column 2 as
        /// "Value", and the other heading cells stay blank.
        /// </summary>
        private static Table CreateLeakageDataTableForOACFEATR()
        {
            Table table = new Table();
            table.Borders.Width = 0;
            table.Borders.Color = Color.FromRgbColor(255, new Color(230, 230, 230));
            table.Format.Alignment = ParagraphAlignment.Center;
            table.AddColumn(Unit.FromCentimeter(4.0));
            table.AddColumn(Unit.FromCentimeter(3.5)).Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn(Unit.FromCentimeter(2));
            table.AddColumn(Unit.FromCentimeter(2));
            table.AddColumn(Unit.FromCentimeter(4.0)).Format.Alignment = ParagraphAlignment.Left;
            Row row = table.AddRow();
            row.Cells[0].AddParagraph();
            row.Cells[1].AddParagraph();
            row.Cells[2].AddParagraph("Value");
            row.Cells[3].AddParagraph("");
            row.Cells[4].AddParagraph("");

            return table;
        }
        /// <summary>
        /// Copies each inner list straight into the five cells, so every row of data must hold at
        /// least five strings.
        /// </summary>
        private static void AddLeakageDataForOACFEATR(Table leakageDataTable, List<List<string>> data)
        {
            for (int i = 0; i < data.Count; i++)
            {
                Row row = leakageDataTable.AddRow();
                row.Cells[0].AddParagraph(data[i][0]);
                row.Cells[1].AddParagraph(data[i][1]);
                row.Cells[2].AddParagraph(data[i][2]);
                row.Cells[3].AddParagraph(data[i][3]);
                row.Cells[4].AddParagraph(data[i][4]);
            }
        }
        /// <summary>
        /// Writes one bordered row per label. Column 4, the gap, is left without a border. Unlike
        /// the performance table, the second winter and summer values are added without a null
        /// check.
        /// </summary>
        private static void AddInData(Table inDataTable, List<string> inDataLabels, List<string> inDataPrefixes, List<CalculationResultItem> inData, List<string> inDataUnits, bool winter, bool summer)
        {
            for (int i = 0; i < inDataLabels.Count; i++)
            {
                Row row = inDataTable.AddRow();
                row.Cells[0].Borders.Width = 1;
                row.Cells[1].Borders.Width = 1;
                row.Cells[2].Borders.Width = 1;
                row.Cells[3].Borders.Width = 1;
                row.Cells[5].Borders.Width = 1;
                row.Cells[6].Borders.Width = 1;
                row.Cells[7].Borders.Width = 1;

                row.Cells[0].AddParagraph(inDataLabels[i]);
                row.Cells[1].AddParagraph(inDataPrefixes[i]);
                if (winter)
                {
                    row.Cells[2].AddParagraph(inData[i].DataWinter1);
                    row.Cells[3].AddParagraph(inData[i].DataWinter2);
                }
                if (summer)
                {
                    row.Cells[5].AddParagraph(inData[i].DataSummer1);
                    row.Cells[6].AddParagraph(inData[i].DataSummer2);
                }
                row.Cells[7].AddParagraph(inDataUnits[i]);
            }
        }

        /// <summary>
        /// Same row format as AddInData, applied to the out table.
        /// </summary>
        private static void AddOutData(Table outDataTable, List<string> outDataLabels, List<string> outDataPrefixes, List<CalculationResultItem> outData, List<string> outDataUnits, bool winter, bool summer)
        {
            for (int i = 0; i < outDataLabels.Count; i++)
            {
                Row row = outDataTable.AddRow();
                row.Cells[0].Borders.Width = 1;
                row.Cells[1].Borders.Width = 1;
                row.Cells[2].Borders.Width = 1;
                row.Cells[3].Borders.Width = 1;
                row.Cells[5].Borders.Width = 1;
                row.Cells[6].Borders.Width = 1;
                row.Cells[7].Borders.Width = 1;

                row.Cells[0].AddParagraph(outDataLabels[i]);
                row.Cells[1].AddParagraph(outDataPrefixes[i]);
                if (winter)
                {
                    row.Cells[2].AddParagraph(outData[i].DataWinter1);
                    row.Cells[3].AddParagraph(outData[i].DataWinter2);
                }
                if (summer)
                {
                    row.Cells[5].AddParagraph(outData[i].DataSummer1);
                    row.Cells[6].AddParagraph(outData[i].DataSummer2);
                }
                row.Cells[7].AddParagraph(outDataUnits[i]);
            }
        }

        /// <summary>
        /// Each row takes two values from otherData, in cells 1 and 2, and the unit in cell 3.
        /// Since the table has four columns, there is no heating/cooling split here.
        /// </summary>
        private static void AddOtherData(Table otherDataTable, List<string> otherDataLabels, List<List<string>> otherData, List<string> otherDataUnits)
        {
            for (int i = 0; i < otherDataLabels.Count; i++)
            {
                Row row = otherDataTable.AddRow();
                row.Cells[0].Borders.Width = 1;
                row.Cells[1].Borders.Width = 1;
                row.Cells[2].Borders.Width = 1;
                row.Cells[3].Borders.Width = 1;

                row.Cells[0].AddParagraph(otherDataLabels[i]);
                row.Cells[1].AddParagraph(otherData[i][0]);
                row.Cells[2].AddParagraph(otherData[i][1]);
                row.Cells[3].AddParagraph(otherDataUnits[i]);
            }
        }
        /// <summary>
        /// Rows follow the label count, and leakageData must have as many rows. The values are
        /// reordered to match the headings: entry 3 goes under -250, entries 0, 1 and 2 under 0,
        /// 250 and 500, and entry 4 into the extra Eurovent_AHRI column.
        /// </summary>
        private static void AddLeakageData_Eurovent(Table leakageDataTable, List<string> leakageDataLabels, List<string> leakageDataPrefixes, List<List<string>> leakageData)
        {
            for (int i = 0; i < leakageDataLabels.Count; i++)
            {
                Row row = leakageDataTable.AddRow();
                row.Cells[0].Borders.Width = 1;
                row.Cells[1].Borders.Width = 1;
                row.Cells[2].Borders.Width = 1;
                row.Cells[3].Borders.Width = 1;
                row.Cells[4].Borders.Width = 1;
                row.Cells[5].Borders.Width = 1;

                row.Cells[0].AddParagraph(leakageDataLabels[i]);
                row.Cells[1].AddParagraph(leakageDataPrefixes[i]);
                row.Cells[3].AddParagraph(leakageData[i][0]);
                row.Cells[4].AddParagraph(leakageData[i][1]);
                row.Cells[5].AddParagraph(leakageData[i][2]);
                row.Cells[2].AddParagraph(leakageData[i][3]);
                // The seventh cell exists only if CreateLeakageDataTable_Eurovent added the
                // column. Both checks read the same context value, so they agree as long as it
                // does not change in between.
                if (VelratiaContext.GetCustomerProductRange().In(ProductRange.Eurovent_AHRI))
                {
                    row.Cells[6].Borders.Width = 1;
                    row.Cells[6].AddParagraph(leakageData[i][4]);
                }
                
            }
        }
        /// <summary>
        /// Starts at index 1 because the first row's value already appears in the heading row built
        /// by CreateLeakageDataTable_Ahri. From each later row, only entry 1 is shown. For example,
        /// 3 labels produce 2 rows, from data rows 1 and 2.
        /// </summary>
        private static void AddLeakageData_AHRI(Table leakageDataTable, List<string> leakageDataLabels, List<string> leakageDataPrefixes, List<List<string>> leakageData)
        {
            for (int i = 1; i < leakageDataLabels.Count; i++)
            {
                Row row = leakageDataTable.AddRow();
                row.Cells[0].Borders.Width = 1;
                row.Cells[1].Borders.Width = 1;
                row.Cells[2].Borders.Width = 1;
                row.Cells[0].AddParagraph(leakageDataLabels[i]);
                row.Cells[1].AddParagraph(leakageDataPrefixes[i]);
                row.Cells[2].AddParagraph(leakageData[i][1]);
            }
        }

        #endregion



        #region Help metods for setting text to table

        /// <summary>
        /// Returns the translated not-applicable phrase for null or empty input, and the input
        /// unchanged otherwise.
        /// </summary>
        private static string GetValue(string value)
        {
            if (String.IsNullOrEmpty(value))
            {
                return TranslationService.GetPhrase("not_applicable");
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// Turns null into an empty string so the paragraph always gets text, and passes other
        /// values through unchanged.
        /// </summary>
        private static string GetValueOrEmpty(string value)
        {
            if (String.IsNullOrEmpty(value))
            {
                return String.Empty;
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// An image source over base64-encoded image data, for AddImage.
        /// </summary>
        private static ImageSource.IImageSource Base64Image(string base64)
        {
            // MigraDoc's image source implementation is a process-wide static. It is set to the
            // ImageSharp-based source on first use and reused afterwards.
            if (ImageSource.ImageSourceImpl == null)
            {
                ImageSource.ImageSourceImpl = new PdfSharpCore.Utils.ImageSharpImageSource<SixLabors.ImageSharp.PixelFormats.Rgba32>();
            }
            // Each call gets a fresh GUID as its name, so two identical images are still
            // registered separately. The bytes come from a delegate, so the base64 decoding
            // happens whenever the image source calls it.
            return ImageSource.FromBinary(Guid.NewGuid().ToString(), () => Convert.FromBase64String(base64));
        }
        #endregion

        /// <summary>
        /// The Bitmap properties are disposed when rendered, so each instance serves one sheet. The
        /// string properties hold base64 image data.
        /// </summary>
        public class RotorImagePropertyData
        {
            /// <summary>
            /// Base64 image shown in the page header.
            /// </summary>
            public string ObveZoSmall { get; set; }
            public Bitmap Certification { get; set; }
            public Bitmap AHRI_Certification { get; set; }

            /// <summary>
            /// Drawn only when the rotor type is PUML.
            /// </summary>
            public Bitmap PUML { get; set; }

            /// <summary>
            /// Base64 cassette images that AddRotorImageToTable picks from by casing type and
            /// rounded diameter band.
            /// </summary>
            public string PURC_110_200 { get; set; }
            public string PURC_201_250 { get; set; }
            public string PURB_110_200 { get; set; }
            public string PURB_201_250 { get; set; }
            public string PURB_030_109 { get; set; }
            /// <summary>
            /// Base64 image used for every PUMR rotor.
            /// </summary>
            public string PUMO_X_X { get; set; }
        }
    }
}
