/*
 * Wraps a Calendar as a point in time measured by getTime, which equality, hashing, after and
 * before all compare. The constructors set that time from the current UTC clock or from a given
 * value. The set and get methods translate their own field indexes 0 to 8 into the calendar's
 * indexes, and toString formats the date through DateFormatter.
 */
global using zfBZ = OZWPFViewer_Lib.OZDate;

using System;
using oz.client.util;
using OZWPFViewer_Lib;
using System.Windows;

namespace OZWPFViewer_Lib;

internal class OZDate
{
  public Calendar calendar = new Calendar();

  public OZDate()
  {
    init(zyuZ.getTime(DateTime.UtcNow));
  }

  public OZDate(long ltime)
  {
    init(ltime);
  }

  public static JavaMap<string, long> GetZoneMap()
  {
    return ViewerContext.XkSbq().xmedQ;
  }

  /// <summary>
  /// Calls setTime only when the time differs; otherwise the calendar is left untouched.
  /// </summary>
  public void init(long ltime)
  {
    if (calendar.getTime() != ltime)
    {
      calendar.setTime(ltime);
    }
  }

  /// <summary>
  /// Hashes the time so that OZDates which equals finds equal share a hash.
  /// </summary>
  public override int GetHashCode()
  {
    return calendar.getTime().GetHashCode();
  }

  public override bool Equals(object obj)
  {
    return equals(obj);
  }

  public bool equals(object obj)
  {
    if (obj is OZDate)
    {
      return getTime() == ((OZDate)obj).getTime();
    }
    return false;
  }

  public bool after(OZDate src)
  {
    return getTime() > src.getTime();
  }

  public bool before(OZDate src)
  {
    return getTime() < src.getTime();
  }

  /// <summary>
  /// Index 3 goes to calendar field 5, and indexes 4 to 8 go to 7, 11, 12, 13 and 14. Values pass
  /// through unchanged, so index 2 takes the calendar's own numbering, one below what get returns.
  /// Any other index throws OZReportException.
  /// </summary>
  public void set(int field, int value)
  {
    switch (field)
    {
      case 0:
        calendar.set(0, value);
        return;
      case 1:
        calendar.set(1, value);
        return;
      case 2:
        calendar.set(2, value);
        return;
      case 3:
        calendar.set(5, value);
        return;
      case 4:
        calendar.set(7, value);
        return;
      case 5:
        calendar.set(11, value);
        return;
      case 6:
        calendar.set(12, value);
        return;
      case 7:
        calendar.set(13, value);
        return;
      case 8:
        calendar.set(14, value);
        return;
      default:
        throw new OZReportException("OZDate.set: Unknonw field index");
    }
  }

  /// <summary>
  /// Uses the same index mapping as set but adds 1 to the value at index 2, so a calendar value of
  /// 0 reads as 1.
  /// </summary>
  public int get(int field)
  {
    switch (field)
    {
      case 0:
        return calendar.get(0);
      case 1:
        return calendar.get(1);
      case 2:
        return calendar.get(2) + 1;
      case 3:
        return calendar.get(5);
      case 4:
        return calendar.get(7);
      case 5:
        return calendar.get(11);
      case 6:
        return calendar.get(12);
      case 7:
        return calendar.get(13);
      case 8:
        return calendar.get(14);
      default:
        throw new OZReportException("OZDate:get: Unknonw field index");
    }
  }

  public long getTime()
  {
    return calendar.getTime();
  }

  /// <summary>
  /// The calendar that holds the time.
  /// </summary>
  public Calendar xFtdQ
  {
    get { return calendar; }
  }

  public static JavaMap<string, long> XKrcq()
  {
    return GetZoneMap();
  }

  /// <summary>
  /// The time as the text of its milliseconds since 1970, as a date field's value reads as text.
  /// </summary>
  public string toDateString()
  {
    return getTime().ToString(System.Globalization.CultureInfo.InvariantCulture);
  }

  public string XJnq()
  {
    return toString();
  }

  public string toString()
  {
    DateFormatter formatter = new DateFormatter();
    formatter.setTime(this);
    return formatter.format("EEE MMM dd HH:mm:ss zzz yyyy", 2);
  }
}
