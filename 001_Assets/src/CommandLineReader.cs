using System;

/// <summary>
/// Reads the player's command line: custom arguments are "key=value" (or "-key=value").
/// </summary>
public class CommandLineReader
{
    /// <summary>The arguments (the process's own unless the host sets others).</summary>
    public static string[] Arguments = Environment.GetCommandLineArgs();

    public static string GetCommandLine()
    {
        return string.Join(" ", Arguments);
    }

    /// <summary>The value of the argument named argumentName, or "" when there is none.</summary>
    public static string GetCustomArgument(string argumentName)
    {
        foreach (string arg in Arguments)
        {
            string a = arg.TrimStart('-');
            int eq = a.IndexOf('=');
            if (eq > 0 && string.Equals(a.Substring(0, eq), argumentName, StringComparison.OrdinalIgnoreCase))
            {
                return a.Substring(eq + 1);
            }
        }
        return string.Empty;
    }
}
