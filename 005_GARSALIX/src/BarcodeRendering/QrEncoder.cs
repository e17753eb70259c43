/*
 * Turns text or raw bytes into a QR module matrix and pads it with a quiet zone for drawing.
 * EncodeText and EncodeBytes map the public QRErrorCorrectionLevel and QRCharacterSet values to a
 * CorrectionLevel and an encoding name, put them in a hints dictionary, and call the WithHints
 * methods with a requested size of 1 by 1. Those read the correction level back from the hints,
 * let Encoder fill an EncodeResult, and pass it to ScaleMatrix. ScaleMatrix copies the result into
 * a larger ByteMatrix where 0 marks a dark module and -1 a light one, with at least four light
 * modules on every side.
 */
namespace BarcodeRendering
{
    using GARSALIX.Components.PDFView4NET.Graphics.Barcodes;
    using System;
    using System.Collections.Generic;

    internal sealed class QrEncoder
    {
        /// <summary>
        /// Any level other than M, Q or H, including L, stays CorrectionLevel.L, and any character
        /// set not listed in the second switch stays ISO-8859-1.
        /// </summary>
        internal ByteMatrix EncodeText(string text, QRErrorCorrectionLevel errorCorrectionLevel, QRCharacterSet characterSet)
        {
            CorrectionLevel level = CorrectionLevel.L;
            switch (errorCorrectionLevel)
            {
                case QRErrorCorrectionLevel.M:
                    level = CorrectionLevel.M;
                    break;

                case QRErrorCorrectionLevel.Q:
                    level = CorrectionLevel.Q;
                    break;

                case QRErrorCorrectionLevel.H:
                    level = CorrectionLevel.H;
                    break;
            }
            string encoding = "ISO-8859-1";
            switch (characterSet)
            {
                case QRCharacterSet.Cp437:
                    encoding = "Cp437";
                    break;

                case QRCharacterSet.ShiftJIS:
                    encoding = "Shift_JIS";
                    break;

                case QRCharacterSet.ISO8859_1:
                    encoding = "ISO-8859-1";
                    break;

                case QRCharacterSet.ISO8859_2:
                    encoding = "ISO-8859-2";
                    break;

                case QRCharacterSet.ISO8859_3:
                    encoding = "ISO-8859-3";
                    break;

                case QRCharacterSet.ISO8859_4:
                    encoding = "ISO-8859-4";
                    break;

                case QRCharacterSet.ISO8859_5:
                    encoding = "ISO-8859-5";
                    break;

                case QRCharacterSet.ISO8859_6:
                    encoding = "ISO-8859-6";
                    break;

                case QRCharacterSet.ISO8859_7:
                    encoding = "ISO-8859-7";
                    break;

                case QRCharacterSet.ISO8859_8:
                    encoding = "ISO-8859-8";
                    break;

                case QRCharacterSet.ISO8859_9:
                    encoding = "ISO-8859-9";
                    break;
            }

            // The level is read back from these hints in EncodeTextWithHints, and the whole
            // dictionary, encoding name included, is also passed on to Encoder.EncodeText.
            IDictionary<EncodeHint, object> hints = new Dictionary<EncodeHint, object>();
            hints[EncodeHint.CharacterSet] = encoding;
            hints[EncodeHint.ErrorCorrection] = level;

            // A width and height of 1 are smaller than any quiet-zone size, so ScaleMatrix uses a
            // scale of 1 and returns the matrix with exactly four light modules on each side.
            return this.EncodeTextWithHints(text, 1, 1, hints);
        }

        internal ByteMatrix EncodeBytes(byte[] bytes, QRErrorCorrectionLevel errorCorrectionLevel)
        {
            CorrectionLevel level = CorrectionLevel.L;
            switch (errorCorrectionLevel)
            {
                case QRErrorCorrectionLevel.M:
                    level = CorrectionLevel.M;
                    break;

                case QRErrorCorrectionLevel.Q:
                    level = CorrectionLevel.Q;
                    break;

                case QRErrorCorrectionLevel.H:
                    level = CorrectionLevel.H;
                    break;
            }
            // Only the correction level is set for byte input; no character set hint is added.
            IDictionary<EncodeHint, object> hints = new Dictionary<EncodeHint, object>();
            hints[EncodeHint.ErrorCorrection] = level;
            return this.EncodeBytesWithHints(bytes, 1, 1, hints);
        }

        internal ByteMatrix EncodeBytesWithHints(byte[] bytes, int width, int height, IDictionary<EncodeHint, object> hints)
        {
            CorrectionLevel level = CorrectionLevel.L;

            // With no hints, or with no ErrorCorrection entry, the level falls back to L; an entry
            // of another type fails the cast.
            if ((hints != null) && hints.ContainsKey(EncodeHint.ErrorCorrection))
            {
                level = (CorrectionLevel) hints[EncodeHint.ErrorCorrection];
            }
            EncodeResult result = new EncodeResult();
            Encoder.EncodeBytes(bytes, level, hints, result);
            return QrEncoder.ScaleMatrix(result, width, height);
        }

        internal ByteMatrix EncodeTextWithHints(string text, int width, int height, IDictionary<EncodeHint, object> hints)
        {
            // Null or empty text throws ArgumentNullException before any encoding work.
            if ((text == null) || (text.Length == 0))
            {
                throw new ArgumentNullException("Data cannot be null or empty.");
            }
            CorrectionLevel level = CorrectionLevel.L;
            if ((hints != null) && hints.ContainsKey(EncodeHint.ErrorCorrection))
            {
                level = (CorrectionLevel) hints[EncodeHint.ErrorCorrection];
            }
            EncodeResult result = new EncodeResult();
            Encoder.EncodeText(text, level, hints, result);
            return QrEncoder.ScaleMatrix(result, width, height);
        }

        /// <summary>
        /// The output is at least the input plus 8 in each dimension, which leaves four quiet
        /// modules per side. The multiple is the largest whole scale that fits both directions, and
        /// leftover space is split as padding, with any odd pixel going to the right or bottom.
        /// Example: a 21 by 21 input with width and height 100 gives a quiet size of 29, a multiple
        /// of 100/29 = 3, and a padding of (100 - 63)/2 = 18. Modules then fill columns 18 to 80,
        /// and columns 81 to 99 stay light.
        /// </summary>
        private static ByteMatrix ScaleMatrix(EncodeResult result, int width, int height)
        {
            ByteMatrix input = result.GetMatrix();
            int inputWidth = input.GetWidth();
            int inputHeight = input.GetHeight();
            int quietWidth = inputWidth + 8;
            int quietHeight = inputHeight + 8;
            int outputWidth = Math.Max(width, quietWidth);
            int outputHeight = Math.Max(height, quietHeight);
            int multiple = Math.Min(outputWidth / quietWidth, outputHeight / quietHeight);
            int leftPadding = (outputWidth - (inputWidth * multiple)) / 2;
            int topPadding = (outputHeight - (inputHeight * multiple)) / 2;
            ByteMatrix output = new ByteMatrix(outputWidth, outputHeight);
            sbyte[][] outputModules = output.GetModules();
            // One row buffer is reused for every input row. Each position is rewritten (left
            // padding, modules, right padding) before the copy, so nothing from the previous row
            // survives.
            sbyte[] row = new sbyte[outputWidth];
            int index = 0;
            while (index < topPadding)
            {
                QrEncoder.Fill(outputModules[index], -1);
                index++;
            }
            sbyte[][] inputModules = input.GetModules();
            int inputY = 0;
            while (inputY < inputHeight)
            {
                int x;
                for (x = 0; x < leftPadding; x++)
                {
                    row[x] = -1;
                }
                int outputX = leftPadding;
                int inputX = 0;
                while (inputX < inputWidth)
                {
                    // An input value of 1 becomes 0, which PDFQRBarcode.Render draws dark; every
                    // other input value becomes -1 and is left as background.
                    sbyte value = (inputModules[inputY][inputX] == 1) ? ((sbyte) 0) : ((sbyte) (-1));
                    for (int i = 0; i < multiple; i++)
                    {
                        row[outputX + i] = value;
                    }
                    outputX += multiple;
                    inputX++;
                }
                outputX = leftPadding + (inputWidth * multiple);
                for (int j = outputX; j < outputWidth; j++)
                {
                    row[j] = -1;
                }
                int outputY = topPadding + (inputY * multiple);
                // The finished row is copied into multiple consecutive output rows, so each module
                // becomes a square of multiple by multiple.
                for (int k = 0; k < multiple; k++)
                {
                    Array.Copy(row, 0, outputModules[outputY + k], 0, outputWidth);
                }
                inputY++;
            }
            // Rows below the scaled modules are filled light to form the bottom quiet zone.
            int bottomStart = topPadding + (inputHeight * multiple);
            for (int m = bottomStart; m < outputHeight; m++)
            {
                QrEncoder.Fill(outputModules[m], -1);
            }
            return output;
        }

        private static void Fill(sbyte[] values, sbyte value)
        {
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = value;
            }
        }
    }
}
