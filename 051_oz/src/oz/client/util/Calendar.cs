using System;

namespace oz.client.util
{
	/// <summary>
	/// A point in time read and changed through calendar fields in a time zone, with Java's field
	/// numbers (0 era, 1 year, 2 month from 0, 5 day of the month, 7 day of the week from 1 =
	/// Sunday, 11 hour of the day, 12 minute, 13 second, 14 millisecond; set also takes 10, the hour
	/// of the morning or afternoon the time is in). The
	/// time is kept as milliseconds since 1970 (UTC); fields set out of range roll over.
	/// </summary>
	internal class Calendar
	{
		private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		internal readonly TimeZoneInfo zone;
		private long time;

		public Calendar() : this(TimeZoneUtil.getDefault())
		{
		}

		public Calendar(TimeZone tz)
		{
			zone = zoneOf(tz);
			time = (long)(DateTime.UtcNow - Epoch).TotalMilliseconds;
		}

		internal static TimeZoneInfo zoneOf(TimeZone tz)
		{
			string id = tz == null ? null : tz.getID();
			if (string.IsNullOrEmpty(id))
			{
				return TimeZoneInfo.Local;
			}
			try
			{
				return TimeZoneInfo.FindSystemTimeZoneById(id);
			}
			catch (Exception)
			{
			}
			// "GMT+09:00" and "GMT-0530" name a fixed offset.
			string s = id.StartsWith("GMT") || id.StartsWith("UTC") ? id.Substring(3) : id;
			if (s.Length > 1 && (s[0] == '+' || s[0] == '-'))
			{
				string digits = s.Substring(1).Replace(":", "");
				int h, m = 0;
				if (digits.Length > 2 && int.TryParse(digits.Substring(0, digits.Length - 2), out h) && int.TryParse(digits.Substring(digits.Length - 2), out m)
					|| int.TryParse(digits, out h))
				{
					TimeSpan offset = new TimeSpan(h, m, 0);
					return TimeZoneInfo.CreateCustomTimeZone(id, s[0] == '-' ? offset.Negate() : offset, id, id);
				}
			}
			return TimeZoneInfo.Local;
		}

		public long getTime()
		{
			return time;
		}

		public void setTime(long ms)
		{
			time = ms;
		}

		internal DateTime local()
		{
			return TimeZoneInfo.ConvertTimeFromUtc(Epoch.AddMilliseconds(time), zone);
		}

		private void setLocal(DateTime t)
		{
			DateTime utc;
			try
			{
				utc = TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(t, DateTimeKind.Unspecified), zone);
			}
			catch (ArgumentException)
			{
				// A time that the clock skips when summer time starts is read an hour later.
				utc = TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(t.AddHours(1), DateTimeKind.Unspecified), zone);
			}
			time = (long)(utc - Epoch).TotalMilliseconds;
		}

		public int get(int field)
		{
			DateTime t = local();
			switch (field)
			{
				case 0: return 1;
				case 1: return t.Year;
				case 2: return t.Month - 1;
				case 5: return t.Day;
				case 7: return (int)t.DayOfWeek + 1;
				case 11: return t.Hour;
				case 12: return t.Minute;
				case 13: return t.Second;
				case 14: return t.Millisecond;
				default: throw new ArgumentException("Calendar field " + field);
			}
		}

		/// <summary>
		/// Sets one field, keeping the others; a value out of range rolls into the next field.
		/// </summary>
		public void set(int field, int value)
		{
			DateTime t = local();
			int year = t.Year, month = t.Month - 1, day = t.Day, hour = t.Hour, minute = t.Minute, second = t.Second, ms = t.Millisecond;
			switch (field)
			{
				case 0: return;
				case 1: year = value; break;
				case 2: month = value; break;
				case 5: day = value; break;
				case 7: day += value - ((int)t.DayOfWeek + 1); break;
				case 10: hour = hour / 12 * 12 + value; break;
				case 11: hour = value; break;
				case 12: minute = value; break;
				case 13: second = value; break;
				case 14: ms = value; break;
				default: throw new ArgumentException("Calendar field " + field);
			}
			setLocal(compose(year, month, day, hour, minute, second, ms));
		}

		/// <summary>
		/// Sets the year, month (from 0) and day of the month, keeping the time of day.
		/// </summary>
		public void set(int year, int month, int date)
		{
			DateTime t = local();
			setLocal(compose(year, month, date, t.Hour, t.Minute, t.Second, t.Millisecond));
		}

		/// <summary>
		/// Sets the date (month from 0) and the time of day to the second, keeping the milliseconds.
		/// </summary>
		public void set(int year, int month, int date, int hourOfDay, int minute, int second)
		{
			DateTime t = local();
			setLocal(compose(year, month, date, hourOfDay, minute, second, t.Millisecond));
		}

		private static DateTime compose(int year, int month, int day, int hour, int minute, int second, int ms)
		{
			return new DateTime(1, 1, 1).AddYears(year - 1).AddMonths(month).AddDays(day - 1)
				.AddHours(hour).AddMinutes(minute).AddSeconds(second).AddMilliseconds(ms);
		}

		/// <summary>
		/// Adds amount to a field; adding months or years keeps the day within the month reached.
		/// </summary>
		public void add(int field, int amount)
		{
			DateTime t = local();
			switch (field)
			{
				case 1: t = t.AddYears(amount); break;
				case 2: t = t.AddMonths(amount); break;
				case 5: t = t.AddDays(amount); break;
				case 11: t = t.AddHours(amount); break;
				case 12: t = t.AddMinutes(amount); break;
				case 13: t = t.AddSeconds(amount); break;
				case 14: t = t.AddMilliseconds(amount); break;
				default: throw new ArgumentException("Calendar field " + field);
			}
			setLocal(t);
		}

		public void incDay(int n)
		{
			add(5, n);
		}

		public void incMonth(int n)
		{
			add(2, n);
		}

		public bool before(Calendar other)
		{
			return time < other.time;
		}

		/// <summary>
		/// Moves n steps of a chart's date unit: 101 year, 102 two years, 103 half a year, 201
		/// quarter, 301 month, 302 two months, 401 week, 402 two weeks, 501 day, 502 two days, 601
		/// hour, 701 minute, 702 ten minutes, 801 second, 802 ten seconds; any other code is a month.
		/// </summary>
		public void calXDate(int unit, int n)
		{
			switch (unit)
			{
				case 101: add(1, n); break;
				case 102: add(1, 2 * n); break;
				case 103: add(2, 6 * n); break;
				case 201: add(2, 3 * n); break;
				case 302: add(2, 2 * n); break;
				case 401: add(5, 7 * n); break;
				case 402: add(5, 14 * n); break;
				case 501: add(5, n); break;
				case 502: add(5, 2 * n); break;
				case 601: add(11, n); break;
				case 701: add(12, n); break;
				case 702: add(12, 10 * n); break;
				case 801: add(13, n); break;
				case 802: add(13, 10 * n); break;
				default: add(2, n); break;
			}
		}
	}
}
