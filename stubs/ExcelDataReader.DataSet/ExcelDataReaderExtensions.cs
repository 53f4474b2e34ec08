// Stand-in for the NuGet package ExcelDataReader.DataSet, which no registry here serves: only its
// AsDataSet(), the one member the program calls (FrmTraitementFCR.VerifSumul). It builds the DataSet from
// the IExcelDataReader of package ExcelDataReader: one table per sheet, named after the sheet, columns
// Column0, Column1 ... of any type, one row per sheet row, empty cells as DBNull.
using System.Data;

namespace ExcelDataReader
{
    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader self)
        {
            DataSet Ds = new DataSet();
            do
            {
                DataTable Dt = new DataTable(self.Name);
                for (int i = 0; i < self.FieldCount; i++) Dt.Columns.Add("Column" + i, typeof(object));
                while (self.Read())
                {
                    object[] Values = new object[self.FieldCount];
                    for (int i = 0; i < self.FieldCount; i++) Values[i] = self.GetValue(i) ?? System.DBNull.Value;
                    Dt.Rows.Add(Values);
                }
                Ds.Tables.Add(Dt);
            } while (self.NextResult());
            return Ds;
        }
    }
}
