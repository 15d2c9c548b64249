/*
 * Presents a DataTable as an m-by-n grid of doubles. The constructor adds n columns and m empty
 * rows, the outer indexer returns a row view, and that view's indexer reads and writes cells by
 * zero-based column index. Each view keeps only the shared table and a row number, so writes land
 * directly in Data.
 */
using System.Data;

namespace DataArrays
{
    public class DataArray
    {
        private DataTable data = new DataTable();
        private int m;
        private int n;

        public int M
        {
            get
            {
                return m;
            }
        }

        public int N
        {
            get
            {
                return n;
            }
        }

        public DataTable Data
        {
            get
            {
                return data;
            }
        }

        public DataArray(int m, int n)
        {
            this.m = m;
            this.n = n;
            for (int i = 0; i < n; i++)
            {
                // Columns are named "1" to "n" but are accessed by zero-based position.
                data.Columns.Add($"{i + 1}");
            }
            for (int i = 0; i < m; i++)
            {
                data.Rows.Add();
            }
        }

        public DataArrayRow this[int index]
        {
            get
            {
                // Builds a new view on each access.
                return new DataArrayRow(data, index);
            }

        }

        public class DataArrayRow
        {
            private DataTable data;
            private int row;

            public DataArrayRow(DataTable data, int row)
            {
                this.row = row;
                this.data = data;
            }

            public double this[int index]
            {
                get
                {
                    // Columns were added without a type, so cells hold strings and each read
                    // parses the text back to a double.
                    return double.Parse($"{data.Rows[row][index]}");
                }
                set
                {
                    data.Rows[row].SetField(index, value);
                }
            }

        }
    }
}
