/*
 * Checks that DataArray sizes its table, names columns from "1", and converts cells between
 * doubles and stored strings by zero-based position.
 */
using System;
using DataArrays;
using Xunit;

public class DataArrayTests
{
    [Fact]
    public void NewArrayHasSizeAndNamedColumns()
    {
        var a = new DataArray(2, 3);
        Assert.Equal(2, a.M);
        Assert.Equal(3, a.N);
        Assert.Equal(2, a.Data.Rows.Count);
        Assert.Equal(3, a.Data.Columns.Count);
        Assert.Equal("1", a.Data.Columns[0].ColumnName);
        Assert.Equal("3", a.Data.Columns[2].ColumnName);
    }

    [Fact]
    public void CellsReadBackByPosition()
    {
        var a = new DataArray(2, 3);
        a[1][2] = 4.25;
        Assert.Equal(4.25, a[1][2]);
        // Position [1][2] maps to row 1 and the column named "3", where the value is stored as the
        // string "4.25".
        Assert.Equal("4.25", a.Data.Rows[1]["3"]);
        a.Data.Rows[0]["2"] = "2.5";
        Assert.Equal(2.5, a[0][1]);
    }

    [Fact]
    public void BadCellsThrow()
    {
        var a = new DataArray(2, 3);
        // A new cell holds no parseable number, so reading it throws FormatException.
        Assert.Throws<FormatException>(() => a[0][0]);
        Assert.Throws<IndexOutOfRangeException>(() => a[2][0]);
        Assert.Throws<IndexOutOfRangeException>(() => a[0][3]);
        Assert.Throws<IndexOutOfRangeException>(() => a[0][3] = 1);
    }
}
