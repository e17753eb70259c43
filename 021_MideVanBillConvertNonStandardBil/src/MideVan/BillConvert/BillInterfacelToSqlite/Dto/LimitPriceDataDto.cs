/*
 * Defines two limit-price shapes: LimitPriceDataDto describes one price column of a sheet (letter,
 * name, data and price types), and LimitPriceDataSheetDto holds one value at a sheet, column and
 * row.
 */
namespace MideVan.BillConvert.BillInterfacelToSqlite.Dto
{
    public class LimitPriceDataDto
    {
        public string sheetId
        {
            get; set;
        }
        public string name
        {
            get; set;
        }

        public string colLetter
        {
            get; set;
        }
        public int dataType
        {
            get; set;
        }
        public int priceType
        {
            get; set;
        }

    }

    public class LimitPriceDataSheetDto
    {
        public string sheetId
        {
            get; set;
        }
        public string colLetter
        {
            get; set;
        }
        public int rowIndex
        {
            get; set;
        }
        /// <summary>
        /// The value is typed as decimal, not as text.
        /// </summary>
        public decimal dataValue
        {
            get; set;
        }
    }
    
}
