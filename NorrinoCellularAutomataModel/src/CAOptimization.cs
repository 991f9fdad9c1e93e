/*
 * Lists two optimization choices, with None implicitly zero and Life one.
 */
namespace Norrino.CellularAutomata.Model
{
    public enum CAOptimization
    {
        None,
        Life
    }
}
