using System.Data;

namespace Telvovio.SzrRuian.Interface
{
    /// <summary>
    /// Dataset of address points, with the columns of ColSzrsadr.
    /// </summary>
    public class GSzrsadrDsDataSet : DataSet
    {
    }
}
