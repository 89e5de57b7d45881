/*
 * Maps each non-empty header caption in a spreadsheet range to its absolute worksheet column
 * index, so callers can find a column by its heading text. Empty cells are skipped, and any
 * exception ends the scan and returns the entries gathered so far.
 */
using DevExpress.Spreadsheet;
using System;
using System.Collections.Generic;

namespace PhanMemQuanLyThiCong.Common.Helper
{
    public class ExcelHelper
    {
        public static Dictionary<string, int> GetListColumnByRange(CellRange range)
        {
            Dictionary<string, int> dictionaryHeaderExcel = new Dictionary<string, int>();


            try
            {
                // When the range starts right of column A, the loop counts from 0 and adds the
                // left offset; for example, captions "Name" and "Qty" starting at column C give
                // Name→2 and Qty→3.
                if (range.LeftColumnIndex > 0)
                {
                    for (int i = 0; i < range.ColumnCount; i++)
                    {
                        var cell = range[i];
                        if (cell.Value.IsEmpty == false)
                        {
                            // A repeated caption keeps the column of its first occurrence.
                            if (!dictionaryHeaderExcel.ContainsKey(cell.Value.ToString()))
                                dictionaryHeaderExcel.Add(cell.Value.ToString(), i + range.LeftColumnIndex);
                        }

                    }
                }
                else
                {
                    for (int i = range.LeftColumnIndex; i <= range.RightColumnIndex; i++)
                    {
                        var cell = range[i];
                        if (cell.Value.IsEmpty == false)
                        {
                            if (!dictionaryHeaderExcel.ContainsKey(cell.Value.ToString()))
                                dictionaryHeaderExcel.Add(cell.Value.ToString(), i);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                return dictionaryHeaderExcel;
            }

            return dictionaryHeaderExcel;
        }
    }

}
