using System;

namespace GALRARIX.NetworkScoreboardComponents
{
    /// <summary>
    /// Marks a method whose calls a NetworkActionSender may carry to a network scoreboard
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class NetworkActionAttribute : Attribute
    {
    }
}
