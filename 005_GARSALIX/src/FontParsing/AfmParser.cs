/*
 * Reads an AFM text file in three passes over one StreamReader. Header keywords up to
 * StartCharMetrics fill an AfmFontMetrics object. Character metric lines up to EndCharMetrics fill
 * its width table and give the space width, code range and maximum width. The rest of the file is
 * then scanned for EndFontMetrics. Each pass continues from the line where the one before it
 * stopped, so the loops must run in this order. A wrong extension, an empty or untagged first
 * line, or any missing section raises an Exception.
 */
using System;
using System.Text;
using System.IO;
using System.Globalization;

namespace FontParsing
{
    /// <summary>
    /// Represents the class that allows to parse Type 1 font metrics (AFM) files.
    /// </summary>
    internal class AfmParser
    {
        /// <summary>
        /// Parses the Type 1 font metrics (AFM) file.
        /// </summary>
        /// <param name="afmFilePath">A Type 1 font metrics (AFM) file path.</param>
        /// <returns>An AfmFontMetrics object.</returns>
        internal static AfmFontMetrics Parse(string afmFilePath)
        {
            // The extension check is case-insensitive through ToLower, so "Times.AFM" is accepted;
            // a null path throws here, before any file is opened.
            if (afmFilePath.ToLower().EndsWith(".afm") == false)
                throw new Exception("The '" + afmFilePath + "' file does not have .afm extension.");

            FileStream fs;
            StreamReader r;
            try
            {
                // The file is opened read-only with FileShare.Read, so other readers may keep it
                // open at the same time. Any open failure is rethrown as a new Exception that
                // keeps only the original message.
                fs = new FileStream(afmFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                r = new StreamReader(fs, Encoding.ASCII);
            }
            catch (Exception ex)
            {
                throw new Exception("Can not open file '" + afmFilePath + "' for reading. Error: " + ex.Message);
            }
            try
            {

            // The header loop examines this first line too. The StartFontMetrics line has a
            // keyword and a value, so it goes through the switch and lands in the default case.
            string sLine = r.ReadLine();
            if (sLine == null)
                throw new Exception("The '" + afmFilePath + "' file is empty.");
            if (sLine.StartsWith("StartFontMetrics") == false)
                throw new Exception("The '" + afmFilePath + "' file is not a valid afm file because it does not starts with StartFontMetrics tag.");

            AfmFontMetrics fontMetrics = new AfmFontMetrics();

            // Set when the StartCharMetrics keyword is seen. It ends the header loop and leaves
            // sLine on that keyword's line.
            bool bStartCharMetricsReached = false;
            while (sLine != null)
            {
                // Splitting on spaces with empty entries removed turns "FontName Times-Roman" into
                // two parts. A line with fewer than two parts, such as a blank line or a lone
                // keyword, is skipped.
                string[] oLineParts = sLine.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (oLineParts.Length > 1)
                {
                    string sTag = oLineParts[0];
                    switch (sTag)
                    {
                        case "FontName":
                            // Only the first token after a keyword is kept, so a value containing
                            // spaces keeps just its first word.
                            fontMetrics.SetFontName(oLineParts[1]);
                            break;
                        case "FullName":
                            fontMetrics.SetFullName(oLineParts[1]);
                            break;
                        case "FamilyName":
                            fontMetrics.SetFamilyName(oLineParts[1]);
                            break;
                        case "Weight":
                            fontMetrics.SetWeight(oLineParts[1]);
                            break;
                        case "FontBBox":
                            // FontBBox needs four numbers after the keyword, read as left, bottom,
                            // right and top in file order.
                            fontMetrics.SetFontBBox(new double[] {double.Parse(oLineParts[1], CultureInfo.InvariantCulture), 
														  double.Parse(oLineParts[2], CultureInfo.InvariantCulture), 
														  double.Parse(oLineParts[3], CultureInfo.InvariantCulture), 
														  double.Parse(oLineParts[4], CultureInfo.InvariantCulture)});
                            break;
                        case "EncodingScheme":
                            fontMetrics.SetEncodingScheme(oLineParts[1]);
                            break;
                        case "CharacterSet":
                            fontMetrics.CharacterSet = oLineParts[1];
                            break;
                        case "CapHeight":
                            // These values are parsed with the invariant culture, as AFM files
                            // always use a period as decimal separator.
                            fontMetrics.SetCapHeight(double.Parse(oLineParts[1], CultureInfo.InvariantCulture));
                            break;
                        case "XHeight":
                            fontMetrics.SetXHeight(double.Parse(oLineParts[1], CultureInfo.InvariantCulture));
                            break;
                        case "Ascender":
                            fontMetrics.SetAscender(double.Parse(oLineParts[1], CultureInfo.InvariantCulture));
                            break;
                        case "Descender":
                            fontMetrics.SetDescender(double.Parse(oLineParts[1], CultureInfo.InvariantCulture));
                            break;
                        case "StdHW":
                            fontMetrics.SetStdHW(double.Parse(oLineParts[1], CultureInfo.InvariantCulture));
                            break;
                        case "StdVW":
                            fontMetrics.SetStdVW(double.Parse(oLineParts[1], CultureInfo.InvariantCulture));
                            break;
                        case "UnderlinePosition":
                            fontMetrics.SetUnderlinePosition(double.Parse(oLineParts[1], CultureInfo.InvariantCulture));
                            break;
                        case "UnderlineThickness":
                            fontMetrics.SetUnderlineThickness(double.Parse(oLineParts[1], CultureInfo.InvariantCulture));
                            break;
                        case "ItalicAngle":
                            fontMetrics.SetItalicAngle(double.Parse(oLineParts[1], CultureInfo.InvariantCulture));
                            break;
                        case "IsFixedPitch":
                            // Only the exact lowercase token "true" sets fixed pitch; any other
                            // value, including "True", leaves it false.
                            fontMetrics.SetIsFixedPitch(oLineParts[1] == "true");
                            break;
                        case "StartCharMetrics":
                            bStartCharMetricsReached = true;
                            break;
                        default:
                            break;
                    }
                    // This break leaves the while loop, not just the switch, so sLine is not
                    // advanced. The next loop therefore starts by examining the StartCharMetrics
                    // line, which has neither a C nor a WX key.
                    if (bStartCharMetricsReached)
                        break;
                }
                sLine = r.ReadLine();
            }
            // If the file ends without StartCharMetrics, sLine is null here and no widths could
            // have been read.
            if (bStartCharMetricsReached == false)
                throw new Exception("The StartCharMetrics section is missing in '" + afmFilePath + "' file.");

            bool bEndCharMetricsReached = false;
            double dWidthSpace = 0;
            double dMaxWidth = 0;
            // The first char starts at 999 and the last at 0, so the first listed code replaces
            // both. If no line carries a usable code, these starting values are what gets stored.
            int nFirstChar = 999;
            int nLastChar = 0;
            // -1 means "no code on this line". The value is reset after every line, so a width is
            // never matched with the previous line's code.
            int nCurrCharCode = -1;
            while (sLine != null)
            {
                if (sLine.StartsWith("EndCharMetrics"))
                {
                    bEndCharMetricsReached = true;
                    break;
                }
                else
                {
                    // Splitting on spaces and semicolons turns "C 65 ; WX 722 ; N A ;" into C, 65,
                    // WX, 722, N, A, so each key is followed by its value.
                    string[] oCharParts = sLine.Split(new char[] { ' ', ';' }, StringSplitOptions.RemoveEmptyEntries);

                    // The scan stops at the first WX, so keys after it, such as N and B, are not
                    // examined. A C seen before it sets the code the width is stored under.
                    for (int i = 0; i < oCharParts.Length; i++)
                    {
                        bool bBreak = false;
                        switch (oCharParts[i])
                        {
                            case "C":
                                // A "C -1" entry keeps the code at -1. Its width is still written
                                // under key -1, but it is left out of the space, range and maximum
                                // figures.
                                nCurrCharCode = int.Parse(oCharParts[i + 1]);
                                break;
                            case "WX":
                                fontMetrics.GetCharWidths()[nCurrCharCode] = double.Parse(oCharParts[i + 1], CultureInfo.InvariantCulture);
                                bBreak = true;
                                break;
                            default:
                                break;
                        }
                        if (bBreak)
                            break;
                    }

                    if (nCurrCharCode != -1)
                    {
                        // Code 32 is the ASCII space. Its width becomes the space width, which
                        // stays 0 if code 32 is not listed.
                        if (nCurrCharCode == 32)
                            dWidthSpace = fontMetrics.GetCharWidths()[nCurrCharCode];

                        // Example: codes 32, 65 and 126 in that order give a first char of 32 and
                        // a last char of 126.
                        if (nCurrCharCode < nFirstChar)
                            nFirstChar = nCurrCharCode;
                        if (nCurrCharCode > nLastChar)
                            nLastChar = nCurrCharCode;

                        // Widths 250, 722 and 500 give a maximum of 722. Widths at or below 0
                        // never raise the maximum from its starting value of 0.
                        if (fontMetrics.GetCharWidths()[nCurrCharCode] > dMaxWidth)
                            dMaxWidth = fontMetrics.GetCharWidths()[nCurrCharCode];
                    }

                    nCurrCharCode = -1;
                }
                sLine = r.ReadLine();
            }
            // These values are stored before the EndCharMetrics check, but when the section is not
            // terminated the exception that follows means the caller never receives the object.
            fontMetrics.SetSpaceWidth(dWidthSpace);
            fontMetrics.SetFirstChar(nFirstChar);
            fontMetrics.SetLastChar(nLastChar);
            fontMetrics.SetMaxCharWidth(dMaxWidth);
            if (bEndCharMetricsReached == false)
                throw new Exception("The EndCharMetrics section is missing in '" + afmFilePath + "' file.");

            // This loop starts on the EndCharMetrics line itself and only looks for the
            // EndFontMetrics keyword; any lines in between, such as kerning data, are passed over.
            bool bEndFontMetricsReached = false;
            while (sLine != null)
            {
                if (sLine.StartsWith("EndFontMetrics"))
                {
                    bEndFontMetricsReached = true;
                    break;
                }
                sLine = r.ReadLine();
            }

            if (bEndFontMetricsReached == false)
                throw new Exception("The EndFontMetrics section is missing in '" + afmFilePath + "' file.");

            return fontMetrics;
            }
            finally
            {
                // Disposing the StreamReader also closes the FileStream under it. This runs both
                // on return and on every exception raised after the file was opened.
                r.Dispose();
            }
        }
    }
}
