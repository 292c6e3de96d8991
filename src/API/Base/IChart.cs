/*
 * Contract for a chart that creates new series descriptions through CreateNewSeriesInfo.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IChart
    {
        IChartSeriesInfo CreateNewSeriesInfo();
    }
}
