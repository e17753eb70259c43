/*
 * Wraps a PDF object that carries its own /Resources and reuses or registers fonts and color
 * spaces there. FindMatchingFont returns a font already listed there that equals the requested
 * one, and ResolveColorSpace puts named color spaces under /Resources /ColorSpace, creating either
 * dictionary if missing, before returning the color space object.
 */
using System;
using System.Text;
using ColorSpaceModel;
using GARSALIX.Components.PDFEngine;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace GARSALIX.Components.PDFView4NET
{
    public abstract class PDFGraphicsContainer
    {
        internal PdfObject pdfObject;
        internal PDFGraphicsContainer(PdfObject2 cosObject)
        {
            this.pdfObject = cosObject;
        }

        internal PdfObject2 GetCosObject()
        {
            return this.pdfObject as PdfObject2;
        }

        /// <summary>
        /// Fonts match on /Subtype, /BaseFont and /Encoding, with a missing key read as "". The
        /// first match is returned and tagged with its resource key in /ResName if it has none;
        /// with no match the given font comes back unchanged.
        /// </summary>
        internal virtual PdfObject2 FindMatchingFont(PdfDictionary resources, PdfObject2 font)
        {
            if (resources != null)
            {
                PdfDictionary fonts = resources.method_15("/Font", null);
                string[] names = (fonts != null) ? fonts.method_5() : new string[0];
                foreach (string name in names)
                {
                    PdfObject2 candidate = fonts.method_16(name, null);
                    string candidateSubtype = candidate.method_4().method_12("/Subtype", "");
                    string fontSubtype = font.method_4().method_12("/Subtype", "");
                    string candidateBaseFont = candidate.method_4().method_12("/BaseFont", "");
                    string fontBaseFont = font.method_4().method_12("/BaseFont", "");
                    string candidateEncoding = candidate.method_4().method_12("/Encoding", "");
                    string fontEncoding = font.method_4().method_12("/Encoding", "");
                    if (candidateSubtype == fontSubtype && candidateBaseFont == fontBaseFont && candidateEncoding == fontEncoding)
                    {
                        if (candidate.method_4()["/ResName"] == null)
                        {
                            candidate.method_4().method_21("/ResName", name);
                        }
                        return candidate;
                    }
                }
            }
            return font;
        }

        internal virtual PdfObject ResolveColorSpace(ColorSpaceBase colorSpace, out string resourceName)
        {
            resourceName = null;
            // Author and Subject kinds return their object without touching resources, as does
            // Keywords below; only other kinds are registered by name.
            if ((colorSpace.Type == MetadataKind.Author) || (colorSpace.Type == MetadataKind.Subject))
            {
                return colorSpace.GetPdfObject();
            }
            if (colorSpace.Type != MetadataKind.Keywords)
            {
                PdfDictionary resources = this.GetCosObject().method_4().method_15("/Resources", null);
                if (resources == null)
                {
                    resources = new PdfDictionary();
                    this.GetCosObject().method_4().method_26("/Resources", resources);
                }
                PdfDictionary colorSpaces = resources.method_15("/ColorSpace", null);
                if (colorSpaces == null)
                {
                    colorSpaces = new PdfDictionary();
                    resources.method_26("/ColorSpace", colorSpaces);
                }
                // An existing entry under the same name is kept, not overwritten. resourceName
                // stays null on every path.
                if (colorSpaces.method_6(colorSpace.Name) == null)
                {
                    colorSpaces.method_17(colorSpace.Name, colorSpace.GetPdfObject());
                }
                return colorSpace.GetPdfObject();
            }
            return colorSpace.GetPdfObject();
        }
    }
}
