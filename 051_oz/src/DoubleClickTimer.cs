/*
 * Tells a double click from a single one with a 200 ms dispatcher timer.
 */
using System;
using System.Timers;
using System.Windows.Threading;

class DoubleClickTimer
{
    DispatcherTimer dcTimer;  // 더블클릭을 구분하기 위한 timer

    public DoubleClickTimer()
    {
        dcTimer = new DispatcherTimer();
        dcTimer.Interval = new TimeSpan(0, 0, 0, 0, 200);
        dcTimer.Tick += new EventHandler(DoubleClick_Timer);
    }

    void DoubleClick_Timer(object sender, EventArgs e)
    {
        dcTimer.Stop();
    }

    /// <summary>
    /// True only while the timer still runs; this call then stops it, so a third quick click starts
    /// a new pair.
    /// </summary>
    public bool IsDoubleClick()
    {
        bool ret = dcTimer.IsEnabled;
        if (ret)
        {
            dcTimer.Stop();
        }
        else
        {
            dcTimer.Start();
        }
        return ret;
    }

}
