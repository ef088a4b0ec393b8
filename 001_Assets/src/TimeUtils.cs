/*
 * Static helpers that turn second counts into text or a TimeSpan.
 */
using System;
using CommonLang;
using UnityEngine;

public class TimeUtils
{
	public static string FormatSecond(int s, string fmt)
	{
		return CUtils.FormatTime(s, fmt);
	}

	public static TimeSpan GetTimeSnap(int s)
	{
		// For example, 3725 seconds gives 1:02:05.
		TimeSpan result = new TimeSpan(0, 0, s);
		return result;
	}

	public static int GetDayOfWeek()
	{
		// Uses local time; Sunday gives 0 and Saturday gives 6.
		return (int)DateTime.Now.DayOfWeek;
	}
}
