using System.Data;

namespace Telvovio.SzrRuian.Interface
{
    /// <summary>
    /// Dataset of the import batch log.
    /// </summary>
    public class GSzrlaruDataset : DataSet
    {
        /// <summary>
        /// Import batch log rows, with the columns of ColSzrlaru.
        /// </summary>
        public class SeznamDataTable : DataTable
        {
        }
    }
}
