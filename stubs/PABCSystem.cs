// Stand-in for the Pascal runtime's system unit PABCSystem and the setup classes of its units,
// written from their callers in src/Town.cs.
using System;
using System.Collections.Generic;

namespace PABCSystem
{
    public class PABCSystem
    {
        public static bool IsConsoleApplication;
        
        public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();
        
        /// <summary>
        /// Rounds to the nearest integer, halves to the even neighbour.
        /// </summary>
        public static int Round(double x)
        {
            return (int)Math.Round(x);
        }
    }
}

// Setup of units that have nothing to set up for this program.
namespace PABCSystem_implementation______
{
    public class PABCSystem_implementation______
    {
        public static void Initialize()
        {
        }
    }
}

namespace PABCExtensions_implementation______
{
    public class PABCExtensions_implementation______
    {
        public static void Initialize()
        {
        }
    }
}

namespace __RedirectIOMode_implementation______
{
    public class __RedirectIOMode_implementation______
    {
        public static void Initialize()
        {
        }
    }
}
