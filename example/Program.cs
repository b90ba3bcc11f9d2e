using System;

namespace Example
{
    /// <summary>
    /// Plays the ride's scene with every script on it, from commands on standard input, one a line,
    /// and prints what a viewer would see change.
    /// </summary>
    static class Program
    {
        static int Main()
        {
            var ride = new Ride(Console.Out);
            for (string line; (line = Console.ReadLine()) != null;)
                ride.Command(line);
            return 0;
        }
    }
}
