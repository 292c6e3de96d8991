/*
 * Describes one chart series: its name, colours, data source, and the member names that supply its
 * arguments and values.
 */
using System.Drawing;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IChartSeriesInfo
    {
        Color[] Colors { get; set; }

        string Name { get; set; }

        object DataSource { get; set; }

        string ArgumentDataMember { get; set; }

        string ValueDataMember { get; set; }
    }
}
