/*
 * Six members with explicit int values 0 to 5, so reordering them leaves their numbers unchanged.
 */
namespace Mirilix.Tab
{
    enum AcPlotType : int
    {
        acDisplay = 0,
        acExtents = 1,
        acLimits = 2,
        acView = 3,
        acWindow = 4,
        acLayout = 5,
    }
}
