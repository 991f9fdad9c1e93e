/*
 * Unit tests for the cellular automaton field build fields from digit strings, run one or more
 * transforms, and compare the result as a digit string again. Field and Rows convert between text
 * rows split by '/' and CAField cells, and every test goes through them, so cell values must stay
 * single digits. The tests cover the fill methods, the built-in game types, rules parsed from
 * text, parser error messages, per-chunk state tracking, and agreement between single- and
 * multi-CPU runs. One test flips the static CASettings.UseMultiCPU, so parallel test runs are
 * switched off for the whole assembly.
 */
using System;
using System.Linq;
using Norrino.CellularAutomata.Common;
using CAOptimization = Norrino.CellularAutomata.Common.CAOptimization;
using Norrino.CellularAutomata.Model;
using Norrino.CellularAutomata.Parser;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Norrino.CellularAutomata.Tests
{
    public class ModelTests
    {
        /// <summary>A field from rows of digits, top row first, with values 0..9.</summary>
        public static CAField Field(string rows)
        {
            // Width comes from the first row, so every row must be as long; cells are indexed [x,
            // y], with y counting rows down from the top.
            string[] r = rows.Split('/');
            CAField field = new CAField(r[0].Length, r.Length, 0, 9);
            for (int y = 0; y < r.Length; y++)
                for (int x = 0; x < r[0].Length; x++)
                    field.cells[x, y] = r[y][x] - '0';
            return field;
        }

        public static string Rows(CAField field)
        {
            // Inverse of Field, so "12/30" read by Field comes back as "12/30"; a value above 9
            // would print as two characters and break that round trip.
            return string.Join("/", Enumerable.Range(0, field.sizeY).Select(y =>
                string.Concat(Enumerable.Range(0, field.sizeX).Select(x => field.cells[x, y]))));
        }

        [Fact]
        public void InitMethodsFillEveryCell()
        {
            CAField f = new CAField(3, 2, 4, 6);
            f.InitEmpty();
            Assert.Equal("444/444", Rows(f));

            f = new CAField(4, 6, 0, 9);
            // The six rows split into three bands of two rows, one band for each value 0, 1 and 2.
            f.InitBar(0, 2);
            Assert.Equal("0000/0000/1111/1111/2222/2222", Rows(f));
            f.InitFillWithVerticalStripes(0, 1);
            Assert.Equal("0011/0011/0011/0011/0011/0011", Rows(f));

            f = new CAField(9, 9, 0, 9);
            f.InitDiamond(0, 2);
            Assert.Equal(new[] { 2, 1, 0, 0, 0 }, new[] { f.cells[4, 4], f.cells[5, 4], f.cells[6, 4], f.cells[5, 5], f.cells[0, 0] });
            f.InitCircle(0, 2);
            Assert.Equal(new[] { 2, 1, 0, 1, 0 }, new[] { f.cells[4, 4], f.cells[5, 4], f.cells[6, 4], f.cells[5, 5], f.cells[0, 0] });

            f = new CAField(20, 20, 0, 9);
            f.InitRandom(3, 5);
            // Only 3, 4 and 5 may appear, and each of them is expected somewhere among the 400
            // cells.
            Assert.Equal(new[] { 3, 4, 5 }, f.cells.Cast<int>().Distinct().OrderBy(v => v));
            Assert.False(f.IsAllZero());
            Assert.True(Field("00/00").IsAllZero());
        }

        /// <summary>
        /// Edges wrap. In NEC_MAX the 9 at (3,3) spreads to columns 2, 3, 0 and rows 2, 3, 0. In
        /// NEC_MEDIAN each cell of the 3x3 field sees all nine values, whose median is 4. In CONWAY
        /// the 5 counts as live, and (4,0) gets its three live neighbours only across both edges.
        /// </summary>
        [Theory]
        [InlineData(CAGameType.CONWAY, "50000/10000/00000/00000/10000", "11001/00000/00000/00000/00000")]
        [InlineData(CAGameType.NEC_MAX, "0000/0000/0000/0009", "9099/0000/9099/9099")]
        [InlineData(CAGameType.NEC_MIN, "9999/9999/9999/9990", "0900/9999/0900/0900")]
        [InlineData(CAGameType.NEC_MEDIAN, "012/345/678", "444/444/444")]
        [InlineData(CAGameType.SWAP_ZEROS_AND_TWOS, "012/321", "210/301")]
        public void CannedGamesStepOnceWrappingRound(CAGameType game, string before, string after)
        {
            CAField f = Field(before);
            f.DoTransform(game, CAOptimization.None);
            Assert.Equal(after, Rows(f));
            Assert.Equal(1, f.stepCount);
        }

        /// <summary>
        /// With the default rule, the 9 at (3,3) reaches (2,1) through offset (1,2) and (0,0)
        /// through (-1,-1) wrapped. It reaches (1,1) and (2,2) through mid of two cells, which
        /// returns the larger. Mid of 1, 5, 9, 2 returns 5, the upper of the two middle values.
        /// </summary>
        [Theory]
        [InlineData(null, "0000/0000/0000/0009", "9000/0990/0090/9009")]
        [InlineData("min( (0,0) (1,0) (2,0) )", "1592", "1211")]
        [InlineData("mid( (0,0) (1,0)\r\n(2,0) )", "1592", "5522")]
        [InlineData("mid( (0,0) (1,0) (2,0) (3,0) )", "1592", "5555")]
        public void CustomRulesApplyToEveryCell(string rule, string before, string after)
        {
            // null stands for the rule box's default text
            rule = rule ?? "max(   \r\n  (1,2) \r\n  (0,0) \r\n  max( (-1,-1) (-1,0) )\r\n  mid( (1,1) (2,2)  ) \r\n)";
            CAField f = Field(before);
            f.DoTransform(new CAExpressionParser().parse(rule), CAOptimization.None);
            Assert.Equal(after, Rows(f));
        }

        /// <summary>
        /// Any exception type passes; only a piece of its message is checked.
        /// </summary>
        [Theory]
        [InlineData("  ", "empty")]
        [InlineData("foo( (0,0) )", "Unknown function 'foo'")]
        [InlineData("max( (0,a) )", "Malformed offset")]
        [InlineData("max( (0,0) min( (1,1) )", "Missing ')'")]
        [InlineData("max( (0,0) ) (1,1)", "after the rule's last ')'")]
        [InlineData("max( mid( ) )", "mid() has no arguments")]
        public void BadRuleTextSaysWhatIsWrong(string text, string message)
        {
            Exception e = Assert.ThrowsAny<Exception>(() => new CAExpressionParser().parse(text));
            Assert.Contains(message, e.Message);
        }

        [Fact]
        public void ChunksGoFromVirginToActiveToWarm()
        {
            // One live cell in a field of 3 by 2 chunks, and every chunk starts Virgin.
            CAField f = new CAField(40, 20, 0, 1);
            f.cells[15, 8] = 1;
            Assert.Equal(new[] { 3, 2 }, new[] { f.fieldCM.chunksX, f.fieldCM.chunksY });
            Assert.All(f.fieldCM.states.Cast<CAFieldChunkState>(), s => Assert.Equal(CAFieldChunkState.Virgin, s));

            f.DoTransform(CAGameType.NEC_MAX, CAOptimization.None);
            // The copy is needed because s2 reads fieldCM.states again after the second step.
            CAFieldChunkState[,] s1 = (CAFieldChunkState[,])f.fieldCM.states.Clone();
            // max((0,0)) leaves every cell as it is, so chunks touched by the first step go from
            // Active to Warm while untouched chunks stay Virgin.
            f.DoTransform(new CAExpressionParser().parse("max((0,0))"), CAOptimization.None);
            CAFieldChunkState[,] s2 = f.fieldCM.states;

            Assert.Equal(new[] { CAFieldChunkState.Active, CAFieldChunkState.Active, CAFieldChunkState.Virgin, CAFieldChunkState.Virgin },
                         new[] { s1[0, 0], s1[1, 0], s1[2, 0], s1[0, 1] });
            Assert.Equal(new[] { CAFieldChunkState.Warm, CAFieldChunkState.Warm, CAFieldChunkState.Virgin, CAFieldChunkState.Virgin },
                         new[] { s2[0, 0], s2[1, 0], s2[2, 0], s2[0, 1] });
            Assert.Equal(2, f.stepCount);
        }

        [Fact]
        public void MultiCPUAndLifeGiveTheSameResult()
        {
            // UseMultiCPU is static and shared, so the finally block restores it even when an
            // assertion fails.
            bool saved = CASettings.UseMultiCPU;
            try
            {
                CAField start = new CAField(50, 40, 0, 2);
                start.InitRandom(0, 2);
                foreach (CAGameType game in CARuleStatic.GetAllGameTypes())
                {
                    CASettings.UseMultiCPU = false;
                    // Each run starts from a fresh copy built from the text, so no transform sees
                    // another run's output; the reference run uses one CPU and no optimization.
                    CAField expected = Field(Rows(start));
                    expected.DoTransform(game, CAOptimization.None);
                    CASettings.UseMultiCPU = true;
                    foreach (CAOptimization optimization in new[] { CAOptimization.None, CAOptimization.Life })
                    {
                        CAField actual = Field(Rows(start));
                        actual.DoTransform(game, optimization);
                        Assert.Equal(Rows(expected), Rows(actual));
                    }
                }
            }
            finally
            {
                CASettings.UseMultiCPU = saved;
            }
        }
    }
}
