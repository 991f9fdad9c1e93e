namespace Norrino.CellularAutomata.Model
{
    /// <summary>
    /// Types of cellular automaton games.
    /// </summary>
    public enum CAGameType
    {
        /// <summary>
        /// NONE is the first member, so it is the default value.
        /// </summary>
        NONE,
        CUSTOM,
        CONWAY,
        NEC_MIN,
        NEC_MAX,
        NEC_MEDIAN,
        SWAP_ZEROS_AND_TWOS
    }
}
