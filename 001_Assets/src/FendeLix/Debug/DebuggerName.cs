// Most client files call the log by its short name, without a using line.
global using Debugger = FendeLix.Debug.Debugger;
