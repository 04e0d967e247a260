/*
 * Shared static map from string keys to integers, null until assigned.
 */
using System.Collections.Generic;

class Port
{
    internal static Dictionary<string, int> Ports;
}
