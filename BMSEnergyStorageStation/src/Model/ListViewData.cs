/*
 * A queue of ViewRow rows waiting for the table, exposed as a public field.
 */
using System.Collections.Generic;

namespace BMSEnergyStorageStation.Model
{
    /// <summary>
    /// 等待显示到表格的行
    /// </summary>
    public class ListViewData
    {
        public Queue<ViewRow> _rowsQue = new Queue<ViewRow>();
    }
}
