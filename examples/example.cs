/*
 * Fills a 2-by-2 DataArray with 1 to 4 and prints row 1's sum, 7.
 */
#:project ../src/DataArrays.csproj
using DataArrays;

var a = new DataArray(2, 2);
for (int i = 0; i < a.M; i++)
{
    for (int j = 0; j < a.N; j++)
    {
        a[i][j] = i * a.N + j + 1;
    }
}
Console.WriteLine($"a[1][0] + a[1][1] = {a[1][0] + a[1][1]}");
