using System;

namespace Norrino.CellularAutomata.Debug
{
  /// <summary>
  /// Wall-clock timer on DateTime.Now, so clock changes affect the measured spans.
  /// </summary>
  public class CATimer
  {
    private long timerStarted;

    /// <summary>
    /// With start false, GetS counts from tick zero until Start is called.
    /// </summary>
    public CATimer(bool start = true)
    {
      if (start) Start();
    }

    public void Start()
    {
      timerStarted = DateTime.Now.Ticks;
    }

    /// <summary>
    /// Gets the time in seconds since starting the timer.
    /// </summary>
    public double GetS()
    {
     
      long now=DateTime.Now.Ticks;
      // A tick is 100 ns, so 25,000,000 ticks gives 2.5 s.
      return (now-timerStarted)/(double)TimeSpan.TicksPerSecond;
    }

    /// <summary>
    /// Gets the time in seconds since starting the timer and then restarts the timer.
    /// </summary>
    public double GetSAndReset()
    {
     
      long now=DateTime.Now.Ticks;
      double timeS= (now-timerStarted)/(double)TimeSpan.TicksPerSecond;
      Start();
      return timeS;
    }


  }
}
