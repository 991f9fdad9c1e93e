/*
 * Names the optimization modes that CASettings.Optimization can report.
 */
namespace Norrino.CellularAutomata.Common
{
  public enum CAOptimization { None, Life }
}
