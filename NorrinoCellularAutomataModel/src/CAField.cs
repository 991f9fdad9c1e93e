using System;
using System.Linq;
using System.Threading.Tasks;
using Norrino.CellularAutomata.Common;

namespace Norrino.CellularAutomata.Model
{
    /// <summary>
    /// A sizeX x sizeY grid of cell values, cells[x, y], with x growing to the right and y downward.
    /// The edges wrap round, so the field is a torus.
    /// </summary>
    public class CAField
    {
        public int sizeX;
        public int sizeY;
        public int valMin;
        public int valMax;
        public int[,] cells;
        public CAFieldChunkManager fieldCM;

        /// <summary>
        /// The number of steps taken, raised by one in each DoTransform.
        /// </summary>
        public int stepCount = 0;

        private static Random random = new Random();

        public CAField(int sizeX, int sizeY, int valMin, int valMax)
        {
            this.sizeX = sizeX;
            this.sizeY = sizeY;
            this.valMin = valMin;
            this.valMax = valMax;
            cells = new int[sizeX, sizeY];
            fieldCM = new CAFieldChunkManager(sizeX, sizeY);
        }

        /// <summary>
        /// The value at x, y, where coordinates outside the field wrap round.
        /// </summary>
        public int Get(int x, int y)
        {
            return cells[Wrap(x, sizeX), Wrap(y, sizeY)];
        }

        private static int Wrap(int v, int size)
        {
            return (v % size + size) % size;
        }

        public void InitEmpty()
        {
            Fill((x, y) => valMin);
        }

        public void InitRandom(int min, int max)
        {
            Fill((x, y) => random.Next(min, max + 1));
        }

        /// <summary>
        /// Horizontal bands of equal height, one per value, min at the top.
        /// </summary>
        public void InitBar(int min, int max)
        {
            Fill((x, y) => min + y * (max - min + 1) / sizeY);
        }

        /// <summary>
        /// Vertical bands of equal width, one per value, min at the left.
        /// </summary>
        public void InitFillWithVerticalStripes(int min, int max)
        {
            Fill((x, y) => min + x * (max - min + 1) / sizeX);
        }

        public void InitDiamond(int min, int max)
        {
            InitRings(min, max, (dx, dy) => Math.Abs(dx) + Math.Abs(dy));
        }

        public void InitCircle(int min, int max)
        {
            InitRings(min, max, (dx, dy) => Math.Sqrt(dx * dx + dy * dy));
        }

        /// <summary>
        /// Max at the centre and one less in each ring outward, the rings as wide as lets max down
        /// to min fit within half the shorter side; min beyond them.
        /// </summary>
        private void InitRings(int min, int max, Func<int, int, double> distance)
        {
            int ringWidth = Math.Max(1, Math.Min(sizeX, sizeY) / 2 / (max - min + 1));
            Fill((x, y) => Math.Max(min, max - (int)(distance(x - sizeX / 2, y - sizeY / 2) / ringWidth)));
        }

        private void Fill(Func<int, int, int> valueAt)
        {
            for (int x = 0; x < sizeX; x++)
                for (int y = 0; y < sizeY; y++)
                    cells[x, y] = valueAt(x, y);
        }

        public bool IsAllZero()
        {
            return cells.Cast<int>().All(v => v == 0);
        }

        /// <summary>
        /// One step of a canned game. Life only changes how CONWAY counts neighbours.
        /// </summary>
        public void DoTransform(CAGameType game, Common.CAOptimization optimization)
        {
            int[,] counts = null;
            if (game == CAGameType.CONWAY && optimization == Common.CAOptimization.Life)
                counts = CountLiveNeighbors();
            Step((x, y) => GameValue(game, x, y, counts));
        }

        public void DoTransform(CARule rule, Common.CAOptimization optimization)
        {
            Step((x, y) => rule.GetValue(this, x, y));
        }

        /// <summary>
        /// Computes every new value from the old field, row by row (in parallel with UseMultiCPU),
        /// and tells the chunk manager which chunks changed.
        /// </summary>
        private void Step(Func<int, int, int> newValueAt)
        {
            int[,] next = new int[sizeX, sizeY];
            bool[,] changed = new bool[fieldCM.chunksX, fieldCM.chunksY];
            Action<int> row = y =>
            {
                for (int x = 0; x < sizeX; x++)
                {
                    next[x, y] = newValueAt(x, y);
                    if (next[x, y] != cells[x, y])
                        changed[x / CAFieldChunkManager.chunkSize, y / CAFieldChunkManager.chunkSize] = true;
                }
            };
            if (CASettings.UseMultiCPU)
                Parallel.For(0, sizeY, row);
            else
                for (int y = 0; y < sizeY; y++) row(y);
            cells = next;
            fieldCM.EndStep(changed);
            stepCount++;
        }

        private int GameValue(CAGameType game, int x, int y, int[,] counts)
        {
            switch (game)
            {
                case CAGameType.CONWAY:
                    bool alive = cells[x, y] != 0;
                    int live = counts != null ? counts[x, y] : Neighborhood(x, y).Count(v => v != 0) - (alive ? 1 : 0);
                    return (live == 3 || (alive && live == 2)) ? 1 : 0;
                case CAGameType.NEC_MIN:
                    return Neighborhood(x, y).Min();
                case CAGameType.NEC_MAX:
                    return Neighborhood(x, y).Max();
                case CAGameType.NEC_MEDIAN:
                    int[] values = Neighborhood(x, y);
                    Array.Sort(values);
                    return values[4];
                case CAGameType.SWAP_ZEROS_AND_TWOS:
                    return cells[x, y] == 0 ? 2 : cells[x, y] == 2 ? 0 : cells[x, y];
                default:
                    return cells[x, y];
            }
        }

        /// <summary>
        /// The cell and its 8 neighbours.
        /// </summary>
        private int[] Neighborhood(int x, int y)
        {
            int[] values = new int[9];
            for (int i = 0; i < 9; i++)
                values[i] = Get(x + i % 3 - 1, y + i / 3 - 1);
            return values;
        }

        /// <summary>
        /// Adds each live cell to its 8 neighbours' counts.
        /// </summary>
        private int[,] CountLiveNeighbors()
        {
            int[,] counts = new int[sizeX, sizeY];
            for (int x = 0; x < sizeX; x++)
                for (int y = 0; y < sizeY; y++)
                    if (cells[x, y] != 0)
                        for (int i = 0; i < 9; i++)
                            if (i != 4)
                                counts[Wrap(x + i % 3 - 1, sizeX), Wrap(y + i / 3 - 1, sizeY)]++;
            return counts;
        }
    }
}
