using System;

/// <summary>
/// The battle's top bar: the time left, the team tips (up and down, each with its alpha), the
/// rainbow-road and hero-trial counters, the result, and the auction/activity buttons. It keeps
/// what it shows; Clear empties it.
/// </summary>
public class BattleClose
{
    public bool Visible { get; private set; }
    public string TimeText { get; private set; }
    public string TeamTipUp { get; private set; }
    public string TeamTipDown { get; private set; }
    public float TeamTipAlphaUp { get; private set; }
    public float TeamTipAlphaDown { get; private set; }
    public int CaiHongDao { get; private set; }
    public string ShiLian { get; private set; }
    public bool? Result { get; private set; }
    public bool PaiMaiVisible { get; private set; } = true;
    public bool ActivityVisible { get; private set; } = true;
    public bool IsDisposed { get; private set; }

    public void Show()
    {
        Visible = true;
    }

    public void Clear()
    {
        Visible = false;
        TimeText = string.Empty;
        ClearTip();
        CaiHongDao = 0;
        ShiLian = string.Empty;
        Result = null;
    }

    public void ClearTip()
    {
        TeamTipUp = string.Empty;
        TeamTipDown = string.Empty;
        TeamTipAlphaUp = 0f;
        TeamTipAlphaDown = 0f;
    }

    /// <summary>Seconds left as m:ss (0:00 once past).</summary>
    public void ShowTime(int seconds)
    {
        seconds = Math.Max(0, seconds);
        ShowTime(string.Format("{0}:{1:D2}", seconds / 60, seconds % 60));
    }

    public void ShowTime(string text)
    {
        TimeText = text;
    }

    public void ShowTeamTip_Up(string text)
    {
        TeamTipUp = text;
    }

    public void ShowTeamTip_Down(string text)
    {
        TeamTipDown = text;
    }

    public void ShowTeamTipAlpha_Up(float alpha)
    {
        TeamTipAlphaUp = alpha;
    }

    public void ShowTeamTipAlpha_Down(float alpha)
    {
        TeamTipAlphaDown = alpha;
    }

    public void ShowCaiHongDao(int seconds)
    {
        CaiHongDao = seconds;
    }

    public void ShowHeroShiLian(int cur, int max)
    {
        ShiLian = cur + "/" + max;
    }

    public void ShowResult(bool win)
    {
        Result = win;
    }

    public void HidePaiMai()
    {
        PaiMaiVisible = false;
    }

    public void HideActivity()
    {
        ActivityVisible = false;
    }

    /// <summary>Auto battle may start unless a result is up.</summary>
    public bool isEnableAutoBattle()
    {
        return Result == null;
    }

    public void Dispose()
    {
        Clear();
        IsDisposed = true;
    }
}
