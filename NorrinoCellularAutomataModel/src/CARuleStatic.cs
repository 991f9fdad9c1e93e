using System.Collections.Generic;

namespace Norrino.CellularAutomata.Model
{
    public static class CARuleStatic
    {
        /// <summary>
        /// The canned games, in the order of the Transform tab's list.
        /// </summary>
        public static List<CAGameType> GetAllGameTypes()
        {
            return new List<CAGameType> { CAGameType.CONWAY, CAGameType.NEC_MIN, CAGameType.NEC_MAX,
                                          CAGameType.NEC_MEDIAN, CAGameType.SWAP_ZEROS_AND_TWOS };
        }
    }
}
