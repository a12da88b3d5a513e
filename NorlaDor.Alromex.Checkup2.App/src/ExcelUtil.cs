/*
 * Exports a DataTable to a legacy .xls file with NPOI. DataTableToExcel creates one HSSF workbook
 * per call and calls SetExcelTheme to fill the shared static fonts and cell styles for that
 * workbook. It then writes a header row of column names and one row per data row, sizes the
 * columns, and writes the workbook to the file stream. The static styles are rebuilt on every
 * export because a cell style can only be used in the workbook that created it.
 */
using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS;
using NPOI.SS.UserModel;


namespace NorlaDor.Alromex.Checkup2.App.View
{
    public static class ExcelUtil
    {
        /// <summary>
        /// These styles and fonts are shared across calls but belong only to the workbook last
        /// passed to SetExcelTheme. Using them before that call leaves them null or tied to an
        /// earlier workbook.
        /// </summary>
        private static ICellStyle _titleStyle;
        private static ICellStyle _commentStyle;
        private static ICellStyle _numberStyle;
        private static HSSFFont _titleFont;
        private static HSSFFont _defaultFont;

        static void SetExcelTheme(IWorkbook wb)
        {
            //폰트 세팅
            _titleFont = (HSSFFont)wb.CreateFont();
            _titleFont.FontName = "맑은 고딕";
            // NPOI font heights are in twentieths of a point, so 12 * 20 = 240 gives a 12-point
            // bold header font.
            _titleFont.FontHeight = 12 * 20;
            _titleFont.IsBold = true;
                        
            _defaultFont = (HSSFFont)wb.CreateFont();
            _defaultFont.FontName = "맑은 고딕";
            // 10 * 20 = 200 gives a 10-point regular font for the body cells.
            _defaultFont.FontHeight = 10 * 20;
            _defaultFont.IsBold = false;

            //셀 스타일 세팅
            //타이틀 스타일
            _titleStyle = wb.CreateCellStyle();
            _titleStyle.BorderTop = BorderStyle.Thin;
            _titleStyle.BorderRight = BorderStyle.Thin;
            _titleStyle.BorderLeft = BorderStyle.Thin;
            _titleStyle.BorderBottom = BorderStyle.Thin;
            _titleStyle.Alignment = HorizontalAlignment.Center;
            _titleStyle.VerticalAlignment = VerticalAlignment.Center;
            // Long column names wrap inside the centered header cell instead of spilling over.
            _titleStyle.WrapText = true;
            _titleStyle.SetFont(_titleFont);

            //문자 스타일
            _commentStyle = wb.CreateCellStyle();
            _commentStyle.BorderTop = BorderStyle.Thin;
            _commentStyle.BorderRight = BorderStyle.Thin;
            _commentStyle.BorderLeft = BorderStyle.Thin;
            _commentStyle.BorderBottom = BorderStyle.Thin;
            _commentStyle.Alignment = HorizontalAlignment.Left;
            _commentStyle.SetFont(_defaultFont);

            //숫자 스타일
            _numberStyle = wb.CreateCellStyle();
            _numberStyle.BorderTop = BorderStyle.Thin;
            _numberStyle.BorderRight = BorderStyle.Thin;
            _numberStyle.BorderLeft = BorderStyle.Thin;
            _numberStyle.BorderBottom = BorderStyle.Thin;
            _numberStyle.Alignment = HorizontalAlignment.Right;
            // Shows thousand separators with no decimals, so 1234567 appears as 1,234,567; this
            // applies only to cells written as int.
            _numberStyle.DataFormat = HSSFDataFormat.GetBuiltinFormat("#,##0");
            _numberStyle.SetFont(_defaultFont);            
        }




        /// <summary>
        /// 데이터테이블을 엑셀로 보냅니다
        /// </summary>
        public static Boolean DataTableToExcel(System.Data.DataTable table, string fileName)
        {
            // An empty table returns false before any file is created or truncated, so a sheet
            // with only a header row is never written.
            if (table.Rows.Count == 0)
                return false;

            // A table that does not fit one legacy sheet (header row included) also returns false
            // before the file is opened.
            if (table.Rows.Count + 1 > SpreadsheetVersion.EXCEL97.MaxRows)
                return false;

            // open file
            using (var wfs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {

                var cell = default(ICell);
                // rowIndex is post-incremented, so the header goes to row 0 and the first data row
                // goes to row 1; colIndex is reused by the header loop and reset by the body loop.
                var rowIndex = 0;
                var colIndex = 0;

                var workbook = new HSSFWorkbook();
                var sheet = workbook.CreateSheet();

                var row = sheet.CreateRow(rowIndex++);

                // This call must come after the workbook exists and before any cell is styled,
                // because it creates the fonts and styles inside this workbook.
                SetExcelTheme(workbook);

                //타이틀
                foreach (DataColumn item in table.Columns)
                {
                    cell = row.CreateCell(colIndex++);
                    cell.CellStyle = _titleStyle;
                    cell.SetCellValue(item.ColumnName);
                }

                //내용
                foreach (DataRow item in table.Rows)
                {
                    row = sheet.CreateRow(rowIndex++);

                    for (colIndex = 0; colIndex < item.ItemArray.Length; colIndex++)
                    {
                        cell = row.CreateCell(colIndex);

                        int number;

                        //숫자 컬럼타입이면서 숫자값일 때
                        if (table.Columns[colIndex].DataType != typeof(string) && int.TryParse(item[colIndex].ToString(), out number))
                        {
                            // A cell becomes numeric only when its column is not string-typed and
                            // its text parses as an int. For example, 42 in an int column is
                            // written as the number 42 with #,##0 formatting. By contrast, 3.5 in
                            // a decimal column, a value outside int range, or DBNull (empty text)
                            // falls through to the text branch.
                            cell.CellStyle = _numberStyle;
                            cell.SetCellValue(number);
                        }
                        //문자
                        else
                        {
                            cell.CellStyle = _commentStyle;
                            cell.SetCellValue(item[colIndex].ToString());
                        }
                    }
                }
                
                //가장 긴 컬럼을 기준으로 셀사이즈 지정
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    // This runs after every row is written because auto-sizing measures the
                    // content already in each column.
                    sheet.AutoSizeColumn(i);
                }

                // FileMode.Create has already truncated any existing file. The using block closes
                // the stream after the write, and an exception during the write propagates instead
                // of returning.
                workbook.Write(wfs);
                return true;
            }
        }
    }
}
