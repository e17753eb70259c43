/*
 * Maps every bit of every codeword to a cell of a rows-by-columns grid. It sweeps diagonally and
 * places each codeword's eight bits in a block shape or, at set positions, in one of four corner
 * shapes. BuildMatrix sets the shared fields before any helper runs, and all writes go through
 * PlaceModule. A cell holds 10 * codeword + bit, with bit 1 to 8, and 0 means the cell is still
 * empty.
 */
namespace BarcodeRendering
{
    internal class ModulePlacer
    {

        /// <summary>
        /// Shared with every placement helper; BuildMatrix allocates a new matrix on each call and
        /// returns that same array.
        /// </summary>
        private       int   rows;
        private       int   columns;
        private       int[] matrix;

        public ModulePlacer()
        {
        }

        /// <summary>
        /// Wraps a negative row or column to the opposite edge, shifting the other coordinate by an
        /// amount tied to the size modulo 8. The row wrap runs first because it can push the column
        /// negative, which the second test then wraps. With rows = 10, (-1, 3) becomes (9, 1).
        /// </summary>
        private void PlaceModule (int row, int column, int codeword, int bit)
        {

            if (row < 0)
            {
                row += rows;
                column = column + 4 - (rows + 4) % 8;

            }
            if (column < 0)
            {
                column += columns;
                row = row + 4 - ((columns + 4) % 8);

            }

            matrix[(row * columns) + column] = (10 * codeword) + bit;

        }

        /// <summary>
        /// Lays out one codeword as two cells in row - 2 and three cells each in row - 1 and row,
        /// ending with bit 8 on the anchor (row, column); cells above or left of the grid wrap.
        /// </summary>
        private void PlaceUtah (int row, int column, int codeword)
        {

            PlaceModule(row - 2, column - 2, codeword, 1);
            PlaceModule(row - 2, column - 1, codeword, 2);
            PlaceModule(row - 1, column - 2, codeword, 3);
            PlaceModule(row - 1, column - 1, codeword, 4);
            PlaceModule(row - 1, column,     codeword, 5);
            PlaceModule(row,     column - 2, codeword, 6);
            PlaceModule(row,     column - 1, codeword, 7);
            PlaceModule(row,     column,     codeword, 8);

        }

        /// <summary>
        /// Each corner method spreads one codeword's eight bits over cells at the grid's edges
        /// instead of using the block shape.
        /// </summary>
        private void PlaceCorner1 (int codeword)
        {

            PlaceModule(rows - 1, 0,           codeword, 1);
            PlaceModule(rows - 1, 1,           codeword, 2);
            PlaceModule(rows - 1, 2,           codeword, 3);
            PlaceModule(0,        columns - 2, codeword, 4);
            PlaceModule(0,        columns - 1, codeword, 5);
            PlaceModule(1,        columns - 1, codeword, 6);
            PlaceModule(2,        columns - 1, codeword, 7);
            PlaceModule(3,        columns - 1, codeword, 8);

        }

        private void PlaceCorner2 (int codeword)
        {
            PlaceModule(rows - 3 ,0           ,codeword, 1);
            PlaceModule(rows - 2 ,0           ,codeword, 2);
            PlaceModule(rows - 1 ,0           ,codeword, 3);
            PlaceModule(0        ,columns - 4 ,codeword, 4);
            PlaceModule(0        ,columns - 3 ,codeword, 5);
            PlaceModule(0        ,columns - 2 ,codeword, 6);
            PlaceModule(0        ,columns - 1 ,codeword, 7);
            PlaceModule(1        ,columns - 1 ,codeword, 8); 
        }

        private void PlaceCorner3 (int codeword)
        {
            PlaceModule(rows - 3 ,0           ,codeword, 1);
            PlaceModule(rows - 2 ,0           ,codeword, 2);
            PlaceModule(rows - 1 ,0           ,codeword, 3);
            PlaceModule(0        ,columns - 2 ,codeword, 4);
            PlaceModule(0        ,columns - 1 ,codeword, 5);
            PlaceModule(1        ,columns - 1 ,codeword, 6);
            PlaceModule(2        ,columns - 1 ,codeword, 7);
            PlaceModule(3        ,columns - 1 ,codeword, 8);
        }

        private void PlaceCorner4 (int codeword)
        {

            PlaceModule(rows - 1, 0,           codeword, 1);
            PlaceModule(rows - 1, columns - 1, codeword, 2);
            PlaceModule(0,        columns - 3, codeword, 3);
            PlaceModule(0,        columns - 2, codeword, 4);
            PlaceModule(0,        columns - 1, codeword, 5);
            PlaceModule(1,        columns - 3, codeword, 6);
            PlaceModule(1,        columns - 2, codeword, 7);
            PlaceModule(1,        columns - 1, codeword, 8);

        }

        public int[] BuildMatrix (int rowCount, int columnCount)
        {

            int row      = 0;
            int column   = 0;
            int codeword = 0;
            
            rows    = rowCount;
            columns = columnCount;
            matrix  = new int[rowCount * columnCount];
            
            
            row = 0;

            while (row < rowCount)
            {

                column = 0;

                while (column < columnCount)
                {

                    matrix[(row * columnCount) + column] = 0;
                    column++;
                
                }

                row++;

            }

            // Labels start at 11 because codewords are numbered from 1, so no placed cell can read
            // 0.
            codeword = 1;
            row      = 4;
            column   = 0;

            do
            {

                // Corner shapes run only at these exact sweep positions, and each one uses one
                // codeword. Corner2 and Corner3 never both run, since columnCount % 8 == 4 implies
                // columnCount % 4 == 0.
                if (row == rowCount && column == 0)
                {
                    PlaceCorner1(codeword++);
                }

                if (row == rowCount - 2 && column == 0 && columnCount % 4 != 0)
                {
                    PlaceCorner2(codeword++);
                }

                if (row == rowCount - 2 && column == 0 && columnCount % 8 == 4)
                {
                    PlaceCorner3(codeword++);
                }

                if (row == rowCount + 4 && column == 2 && columnCount % 8 == 0)
                {
                    PlaceCorner4(codeword++);
                }

                // Up-right sweep. In a 10 by 10 grid the first pass visits (4,0), (2,2) and (0,4),
                // then the step below moves to (-1, 9).
                do
                {

                    // Anchors past the bottom or left edge, or already filled by a wrapped shape,
                    // use no codeword.
                    if (row < rowCount && column >= 0 && matrix[(row * columnCount) + column] == 0)
                    {
                        PlaceUtah(row, column, codeword++);
                    }

                    row    -= 2;
                    column += 2;

                } while (row >= 0 && column < columnCount);

                row++;
                column += 3;

                do
                {

                    if (row >= 0 && column < columnCount && matrix[(row * columnCount) + column] == 0)
                    {
                        PlaceUtah(row, column, codeword++);
                    }

                    row    += 2;
                    column -= 2;

                } while (row < rowCount && column >= 0);

                row += 3;
                column++;
            
            } while (row < rowCount || column < columnCount);


            // If the bottom-right cell was never reached, it and the cell at (rowCount - 2,
            // columnCount - 2) both get 1, a value no label can take.
            if (matrix[(rowCount * columnCount) - 1] == 0)
            {

                matrix[(rowCount * columnCount) - 1]               = 1;
                matrix[(rowCount * columnCount) - columnCount - 2] = 1;
            
            }

            return matrix;

        }
    }
}
