/*
 * Holds static settings for field setup, drawing and colors that any code can read or change.
 * Setup must run before SetupColors, because SetupColors reads colorsDefault.
 */
using System;
using System.Drawing;

namespace Norrino.CellularAutomata.Common
{
  public class CASettings
  {
    public static bool UseMultiCPU = true;
    /// <summary>
    /// Recomputed from UseNeighborOpt on every read, so changing that flag is the only way to
    /// change this value.
    /// </summary>
    public static CAOptimization Optimization
    {
      get
      {
        if (UseNeighborOpt)
          return CAOptimization.Life;
        return CAOptimization.None;
      }
    }
    public static bool UseNeighborOpt = false;

    //Values for automata field setup
    public static int valMin;
    public static int valMax;
    public static int fieldSizeX;
    public static int fieldSizeY;

    //Drawing settings
    public static bool drawEnabled = false;
    public static bool drawLines = false;
    public static int selectedColor = -1;


    //Colors: predefined ones if possible, else random
    public static Color[] colorsDefault;
    public static Color[] colors;

    public static void Setup()
    {
      colorsDefault = new Color[] { Color.Black, Color.DarkViolet, Color.DarkBlue, Color.SkyBlue,
                                           Color.Green, Color.Yellow, Color.Orange, Color.Red, Color.White};
    }

    /// <summary>
    /// Builds maxVal + 1 colors, one for each cell value from 0 to maxVal. For example, maxVal 11
    /// copies the nine defaults into 0..8 and gives 9..11 random RGB colors.
    /// </summary>
    public static void SetupColors(int maxVal)
    {
      Random r = new Random(DateTime.Now.Millisecond);
      colors=new Color[maxVal + 1];
      for (int i = 0; i <= maxVal; i++)
      {
        if (i < colorsDefault.Length)
          colors[i] = colorsDefault[i];
        else
          colors[i] = Color.FromArgb(r.Next(256), r.Next(256), r.Next(256));
      }

    }

  }
}
