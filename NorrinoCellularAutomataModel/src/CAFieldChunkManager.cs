namespace Norrino.CellularAutomata.Model
{
    /// <summary>
    /// Cuts a field into square chunks of chunkSize cells (the last row and column of chunks may be
    /// smaller) and keeps the state of each, states[chunkX, chunkY].
    /// </summary>
    public class CAFieldChunkManager
    {
        public const int chunkSize = 16;
        public int chunksX;
        public int chunksY;
        public CAFieldChunkState[,] states;

        public CAFieldChunkManager(int sizeX, int sizeY)
        {
            chunksX = (sizeX + chunkSize - 1) / chunkSize;
            chunksY = (sizeY + chunkSize - 1) / chunkSize;
            states = new CAFieldChunkState[chunksX, chunksY];
        }

        /// <summary>
        /// After a step: chunks with a changed cell become Active, the others that ever changed Warm.
        /// </summary>
        public void EndStep(bool[,] changed)
        {
            for (int x = 0; x < chunksX; x++)
                for (int y = 0; y < chunksY; y++)
                    if (changed[x, y])
                        states[x, y] = CAFieldChunkState.Active;
                    else if (states[x, y] != CAFieldChunkState.Virgin)
                        states[x, y] = CAFieldChunkState.Warm;
        }
    }
}
