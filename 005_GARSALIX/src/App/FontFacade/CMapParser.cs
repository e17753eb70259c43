/*
 * Builds code-space ranges from a tokenized CMap and attaches each character mapping to the range
 * that holds its start code. ParseCMap buffers the tokens after each begin keyword. At the
 * matching end keyword it turns them into CidRange objects, or, through CreateMapping, into
 * CharMapping objects that FindRange places. The parser starts with one 2-byte range covering
 * 0x0000–0xFFFF. A codespace block replaces the whole range array, so mappings parsed before it
 * are lost along with the old ranges.
 */
namespace App.FontFacade
{
    using App.FontFormat;
    using App.Transforms;
    using ContentStreamRendering;

    internal class CMapParser
    {
        /// <summary>
        /// FindRange scans these in order, and the first match gets the mapping.
        /// </summary>
        private CidRange[] ranges;

        protected CMapParser()
        {
            CidRange defaultRange = new CidRange();
            defaultRange.SetCodeLength(2);
            defaultRange.SetStartCode(new byte[] { 0, 0 });
            defaultRange.SetEndCode(new byte[] { 0xff, 0xff });
            defaultRange.ComputeValues();
            this.ranges = new CidRange[] { defaultRange };
        }

        internal CidRange[] GetRanges()
        {
            return this.ranges;
        }

        internal void SetRanges(CidRange[] value)
        {
            this.ranges = value;
        }

        /// <summary>
        /// Any token starting with 'b' (0x62) or 'e' (0x65) resets all keyword flags, so a flag is
        /// set only by the token just read. A begin keyword empties list2, dropping whatever was
        /// buffered (such as the entry count before it), and is not buffered itself. An end keyword
        /// runs the matching block below on list2. Other tokens, and end keywords after their block
        /// has run, are appended to list2.
        /// </summary>
        internal static CMapParser ParseCMap(byte[] data)
        {
            CMapParser parser = new CMapParser();
            bool beginCodeSpace = false;
            bool endCodeSpace = false;
            bool beginCidRange = false;
            bool endCidRange = false;
            bool beginBfRange = false;
            bool endBfRange = false;
            bool beginCidChar = false;
            bool endCidChar = false;
            bool beginBfChar = false;
            bool endBfChar = false;
            // list keeps the ranges from every codespace block so far; list2 holds the operand
            // tokens of the current block.
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            System.Collections.ArrayList list2 = new System.Collections.ArrayList();
            int position = 0;
            byte[] array = Tokenizer.ReadNextObject(data, 0, out position);
            while (array != null)
            {
                if (array.Length > 0)
                {
                    if ((array[0] == 0x62) || (array[0] == 0x65))
                    {
                        string str = System.Text.Encoding.ASCII.GetString(array);
                        beginCodeSpace = str == "begincodespacerange";
                        endCodeSpace = str == "endcodespacerange";
                        beginCidRange = str == "begincidrange";
                        endCidRange = str == "endcidrange";
                        beginBfRange = str == "beginbfrange";
                        endBfRange = str == "endbfrange";
                        beginCidChar = str == "begincidchar";
                        endCidChar = str == "endcidchar";
                        beginBfChar = str == "beginbfchar";
                        endBfChar = str == "endbfchar";
                        if (((beginCodeSpace || beginCidRange) || beginBfRange) || (beginCidChar || beginBfChar))
                        {
                            list2.Clear();
                            beginBfChar = beginCidChar = beginBfRange = beginCidRange = beginCodeSpace = false;
                            array = Tokenizer.ReadNextObject(data, position, out position);
                            continue;
                        }
                    }
                }
                else
                {
                    // An empty token moves the read position one byte forward; the empty token is
                    // still buffered below.
                    position++;
                }
                if (endCodeSpace)
                {
                    // Operands come in (low, high) pairs, and byte 0 of each token is a marker, so
                    // a 3-byte token means a 2-byte code. A pair is skipped if low is empty or
                    // high is shorter, since high is read at low's indexes.
                    for (int i = 0; i + 1 < list2.Count; i += 2)
                    {
                        byte[] buffer = (byte[]) list2[i];
                        byte[] buffer2 = (byte[]) list2[i + 1];
                        if ((buffer.Length == 0) || (buffer2.Length < buffer.Length))
                        {
                            continue;
                        }
                        CidRange item = new CidRange();
                        item.SetCodeLength(buffer.Length - 1);
                        item.SetStartCode(new byte[item.GetCodeLength()]);
                        item.SetEndCode(new byte[item.GetCodeLength()]);
                        for (int j = 1; j < buffer.Length; j++)
                        {
                            item.GetStartCode()[j - 1] = buffer[j];
                            item.GetEndCode()[j - 1] = buffer2[j];
                        }
                        // The CidRange setters only store the arrays, so the numeric values are
                        // derived here, after the copy.
                        item.ComputeValues();
                        list.Add(item);
                    }
                    endCodeSpace = false;
                    // If every pair was skipped, this array is empty, and FindRange then returns
                    // null for every later mapping.
                    parser.SetRanges((CidRange[]) list.ToArray(typeof(CidRange)));
                }
                if (endCidRange || endBfRange)
                {
                    endBfRange = endCidRange = false;
                    // Operands are triples (low code, high code, destination), and an incomplete
                    // final triple is ignored. A mapping that CreateMapping rejects or that
                    // FindRange cannot place is dropped.
                    for (int k = 0; k + 2 < list2.Count; k += 3)
                    {
                        byte[] buffer3 = (byte[]) list2[k];
                        byte[] buffer4 = (byte[]) list2[k + 1];
                        byte[] buffer5 = (byte[]) list2[k + 2];
                        CharMapping mapping = CreateMapping(buffer3, buffer4, buffer5);
                        CidRange range = (mapping == null) ? null : FindRange(parser.GetRanges(), mapping);
                        if (range != null)
                        {
                            range.GetMappings().Add(mapping);
                        }
                    }
                }
                if (endCidChar || endBfChar)
                {
                    endBfChar = endCidChar = false;
                    for (int m = 0; m + 1 < list2.Count; m += 2)
                    {
                        byte[] buffer6 = (byte[]) list2[m];
                        byte[] buffer7 = (byte[]) list2[m + 1];
                        // The single code serves as both start and end, so the mapping covers
                        // exactly one code.
                        CharMapping mapping2 = CreateMapping(buffer6, buffer6, buffer7);
                        CidRange range2 = (mapping2 == null) ? null : FindRange(parser.GetRanges(), mapping2);
                        if (range2 != null)
                        {
                            range2.GetMappings().Add(mapping2);
                        }
                    }
                }
                // End keywords are buffered too, but the next begin keyword clears them.
                list2.Add(array);
                array = Tokenizer.ReadNextObject(data, position, out position);
            }
            return parser;
        }

        /// <summary>
        /// Returns null for an empty start or destination token, or for an end token shorter than
        /// the start. destinationCounts starts at 0, and each later entry is the running total of
        /// values so far, marking where each destination group ends.
        /// </summary>
        private static CharMapping CreateMapping(byte[] startCode, byte[] endCode, byte[] destination)
        {
            if ((startCode.Length == 0) || (endCode.Length < startCode.Length) || (destination.Length == 0))
            {
                return null;
            }
            CharMapping mapping = new CharMapping();
            System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<int> list2 = new System.Collections.Generic.List<int>();
            list2.Add(0);
            // With marker 0x23, a single data byte is used as is and counts stays {0}. Longer data
            // is read as big-endian 16-bit pairs: for example, 0x00 0x41 0x00 0x42 gives 65 and
            // 66, with counts {0, 2}. A final odd byte is dropped.
            if (destination[0] == 0x23)
            {
                int num = 0;
                int num2 = 1;
                if (destination.Length == 2)
                {
                    list.Add(destination[1]);
                }
                else
                {
                    num2 = 0x100;
                    num = 0;
                    for (int i = 1; i < destination.Length; i++)
                    {
                        num += destination[i] * num2;
                        num2 /= 0x100;
                        if ((i % 2) == 0)
                        {
                            list.Add(num);
                            num2 = 0x100;
                            num = 0;
                        }
                    }
                    list2.Add(list.Count);
                }
            }
            else if (destination[0] == 0x5b)
            {
                // For an array destination each element's bytes are combined in pairs from the
                // end; pairs of elements longer than one pair are inserted at the front of that
                // element's group, so pairs end up in reading order.
                System.Collections.ArrayList list3 = Tokenizer.ReadArrayElements(destination);
                for (int j = 0; j < list3.Count; j++)
                {
                    byte[] buffer = (byte[]) list3[j];
                    int num5 = 0;
                    int num6 = 1;
                    int num7 = 1;
                    // Example: an element of marker, 0x00 0x66, 0x00 0x69 first emits 0x69, then
                    // inserts 0x66 before it. With an odd number of data bytes the first one is
                    // never emitted, so a one-byte element adds only a counts entry.
                    for (int k = buffer.Length - 1; k >= 1; k--)
                    {
                        num5 += buffer[k] * num6;
                        num6 *= 0x100;
                        if ((num7 % 2) == 0)
                        {
                            if (buffer.Length <= 3)
                            {
                                list.Add(num5);
                            }
                            else
                            {
                                list.Insert(list2[list2.Count - 1], num5);
                            }
                            num5 = 0;
                            num6 = 1;
                        }
                        num7++;
                    }
                    list2.Add(list.Count);
                }
            }
            else
            {
                // A plain decimal token has no marker byte. Each byte minus 0x30 is weighted by a
                // power of ten from the right, so "123" gives 3 + 20 + 100 = 123.
                int num8 = 0;
                int num9 = 1;
                for (int m = destination.Length - 1; m >= 0; m--)
                {
                    num8 += (destination[m] - 0x30) * num9;
                    num9 *= 10;
                }
                list.Add(num8);
                list2.Add(list.Count);
            }
            mapping.SetDestinations(list.ToArray());
            mapping.SetDestinationCounts(list2.ToArray());
            // Only startCode.Length - 1 bytes are copied into both arrays, so any extra end
            // positions stay zero.
            mapping.SetStartCode(new byte[startCode.Length - 1]);
            mapping.SetEndCode(new byte[endCode.Length - 1]);
            for (int n = 1; n < startCode.Length; n++)
            {
                mapping.GetStartCode()[n - 1] = startCode[n];
                mapping.GetEndCode()[n - 1] = endCode[n];
            }
            // The setters computed values from the still-zero arrays, so the values are recomputed
            // after the copy.
            mapping.ComputeValues();
            return mapping;
        }

        /// <summary>
        /// Returns the first range that has the mapping's code length and contains its start code.
        /// The start code passes either byte by byte, against each position's bounds, or as a whole
        /// number between the range values. The end code is not tested. With no match and exactly
        /// one range, that range is returned anyway, so the default 2-byte range also takes codes
        /// of other lengths.
        /// </summary>
        private static CidRange FindRange(CidRange[] ranges, CharMapping mapping)
        {
            int index = 0;
            while (index < ranges.Length)
            {
                if (ranges[index].GetCodeLength() == mapping.GetStartCode().Length)
                {
                    bool flag = true;
                    for (int i = 0; i < ranges[index].GetCodeLength(); i++)
                    {
                        if ((mapping.GetStartCode()[i] < ranges[index].GetStartCode()[i]) || (mapping.GetStartCode()[i] > ranges[index].GetEndCode()[i]))
                        {
                            flag = false;
                        }
                    }
                    // For range 0x8140–0x9FFC, code 0x8200 fails the byte test (0x00 is below
                    // 0x40) but passes here as a number.
                    if (!(flag || ((mapping.GetStartValue() < ranges[index].GetStartValue()) || (mapping.GetStartValue() > ranges[index].GetEndValue()))))
                    {
                        flag = true;
                    }
                    if (flag)
                    {
                        return ranges[index];
                    }
                }
                index++;
            }
            if (ranges.Length == 1)
            {
                return ranges[0];
            }
            return null;
        }

        /// <summary>
        /// Always returns null; no table is built during parsing.
        /// </summary>
        internal string[] GetStringTable()
        {
            return null;
        }
    }
}
