/*
 * Defines three chunk states with explicit integer values zero through two.
 */
namespace Norrino.CellularAutomata.Model
{
    public enum CAFieldChunkState
    {
        Virgin = 0,
        Warm = 1,
        Active = 2
    }
}
