/*
 * Keeps named running averages of measurements. UpdateTracker creates an item the first time a
 * name is used and then adds the value to it. GetAllStats formats each item's average and count,
 * one item per line. ClearAllStats zeroes every item but keeps its name.
 */
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;

namespace Norrino.CellularAutomata.Debug
{
  public class CAPerformanceTrackerItem
  {
    public string name;
    private double measurementSum;
    public double measurementCount;

    public CAPerformanceTrackerItem(string name)
    {
      this.name = name;
      measurementSum = 0;
      measurementCount = 0;
    }

    public void AddMeasurement(double measurement)
    {
      measurementSum += measurement;
      measurementCount++;
    }

    public double GetAverage()
    {
      // An item with no measurements, such as one just cleared, reports NaN instead of dividing by
      // zero.
      if (measurementCount == 0)
        return double.NaN;
      return measurementSum / measurementCount;
    }

    public void Clear()
    {
      measurementCount = 0;
      measurementSum = 0;
    }
  }

  public class CAPerformanceTracker
  {
    Dictionary<string, CAPerformanceTrackerItem> items;

    public CAPerformanceTracker()
    {
      items = new Dictionary<string, CAPerformanceTrackerItem>();
    }


    /// <summary>
    /// Dictionary.Add throws if the name already exists, which is why UpdateTracker checks the name
    /// first.
    /// </summary>
    public void CreateNewTracker(string name)
    {
      CAPerformanceTrackerItem newItem = new CAPerformanceTrackerItem(name);
      items.Add(name, newItem);
    }

    public void UpdateTracker(string name, double newMeasurement)
    {
      if (!items.ContainsKey(name))
        CreateNewTracker(name);
      items[name].AddMeasurement(newMeasurement);
    }

    public string GetAllStats()
    {
      StringBuilder buf=new StringBuilder();
      foreach(CAPerformanceTrackerItem item in items.Values)
      {
        // The average is printed with six decimals, so a cleared item shows as NaN in 0
        // measurements.
        buf.AppendFormat("{0}: {1:0.000000} in {2} measurements",item.name,item.GetAverage(),item.measurementCount);
        buf.AppendLine();
      }
      return buf.ToString();
    }

    public void ClearAllStats()
    {
      foreach (CAPerformanceTrackerItem item in items.Values)
        item.Clear();
    }
  }
}
