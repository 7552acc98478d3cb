// The console player: starts the game and reads the host's commands from stdin (see README.md).
new Host(System.Console.Out).Run(System.Console.In);
