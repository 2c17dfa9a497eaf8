/*
 * Three members with explicit int values 0 to 2, so each name keeps a fixed number.
 */
namespace Mirilix.Tab
{
    enum AcPlotPaperUnits : int
    {
        acInches = 0,
        acMillimeters = 1,
        acPixels = 2,
    }
}
