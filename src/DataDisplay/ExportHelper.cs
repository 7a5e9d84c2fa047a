using System.Data;
using System.Windows.Forms;

namespace MultiPanleManager.DataDisplay
{
    /// <summary>
    /// Moves table data between XML files and grids.
    /// </summary>
    internal class ExportHelper
    {
        /// <summary>
        /// Replaces the grid's rows with the rows of the first table in the XML file, its columns
        /// taken in order.
        /// </summary>
        public void Xml2DataGridView(DataGridView dataGridView, string path)
        {
            DataSet data = new DataSet();
            data.ReadXml(path);
            dataGridView.Rows.Clear();
            foreach (DataRow row in data.Tables[0].Rows)
                dataGridView.Rows.Add(row.ItemArray);
        }
    }
}
