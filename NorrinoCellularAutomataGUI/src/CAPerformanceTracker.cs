/*
 * Accumulates running sums and counts of timing measurements under string labels and reports each
 * label's mean. A label must be registered with CreateNewTracker before UpdateTracker is called
 * for it: Dictionary.Add throws on a duplicate name, and the indexer throws on an unknown one.
 * GetAllStats formats one line per label. ClearAllStats zeroes the sums and counts but keeps the
 * labels registered.
 */
using System.Collections.Generic;
using System.Text;

namespace Norrino.CellularAutomata.GUI {
  /// <summary>
  /// Tracks the time of a certain action
  /// </summary>
  public class CAPerformanceTrackerItem {
    public string name;
    private double measurementSum;
    public double measurementCount;
    
    public CAPerformanceTrackerItem(string name) {
      this.name = name;
      this.measurementSum = 0.0;
      this.measurementCount = 0.0;
    }

    public void AddMeasurement(double measurement) {
      this.measurementSum += measurement;
      this.measurementCount++;
    }

    public double GetAverage() {
      // With no measurements the average is NaN rather than a division by zero, and the stats line
      // prints that NaN.
      if (measurementCount == 0)
        return double.NaN;
      // Measurements 2.0 and 4.0 give a sum of 6.0 and a count of 2, so the average is 3.0.
      return measurementSum / measurementCount;
    }

    public void Clear() {
      this.measurementCount = 0.0;
      this.measurementSum = 0.0;
    }
  }

  /// <summary>
  /// Tracks the performance of various actions in the Cellulator,
  /// identified by their labels.
  /// </summary>
  public class CAPerformanceTracker {
    Dictionary<string, CAPerformanceTrackerItem> items;
    public CAPerformanceTracker() {
      this.items = new Dictionary<string, CAPerformanceTrackerItem>();
    }

    public void CreateNewTracker(string name) {
      CAPerformanceTrackerItem item = new CAPerformanceTrackerItem(name);
      items.Add(name, item);
    }

    public void UpdateTracker(string name, double newMeasurement) {
      items[name].AddMeasurement(newMeasurement);
    }

    public string GetAllStats() {
      StringBuilder s = new StringBuilder();
      foreach (CAPerformanceTrackerItem item in items.Values) {
        s.AppendFormat("{0}: {1:0.000000} in {2} measurements",
          item.name, item.GetAverage(), item.measurementCount);
        s.AppendLine();
      }
      return s.ToString();
    }

    public void ClearAllStats() {
      foreach (CAPerformanceTrackerItem item in items.Values)
        item.Clear();
    }
  }
}
