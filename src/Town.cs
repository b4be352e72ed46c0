/*
 * Draws three houses in a graphics window: Main first runs the one-time setup, then BuildHouses
 * calls House for each house with its floor count, window count and top-left corner. House fills a
 * maroon wall, puts a grid of yellow windows inside it and adds a two-line roof. Initialize must
 * run before any drawing, and the static initialized flag makes later calls do nothing.
 */
using System;
using System.Runtime.CompilerServices;

namespace Town
{
    [TownMarkAttribute()]
    public class Town
    {
        public static bool initialized;
        
        public static void Main()
        {
            Initialize();
            BuildHouses();
        }
        
        /// <summary>
        /// fl is the floor count and win the window count per floor; each adds 40 pixels, so (5, 3)
        /// gives a 120-wide, 200-high wall whose top-left corner is (x, y).
        /// </summary>
        public static void House(int fl, int win, int x, int y)
        {
            int height = fl * 40;
            int width = win * 40;
            GraphABC.GraphABC.SetBrushColor(System.Drawing.Color.Maroon);
            GraphABC.GraphABC.FillRect(x, y, x + width, y + height);
            GraphABC.GraphABC.SetBrushColor(System.Drawing.Color.Yellow);
            // The wall is cut into 2*win+1 vertical and 2*fl+1 horizontal strips, so windows and
            // gaps share one size; for a 120 by 200 wall that is Round(120/7)=17 by
            // Round(200/11)=18, and rounding can leave the last strip a few pixels off.
            int windowWidth = PABCSystem.PABCSystem.Round((double)width / (2 * win + 1));
            int windowHeight = PABCSystem.PABCSystem.Round((double)height / (2 * fl + 1));
            int windowX = x;
            int windowY = y + windowHeight;
            int halfWidth = PABCSystem.PABCSystem.Round(windowWidth / 2d);
            int halfHeight = PABCSystem.PABCSystem.Round(windowHeight / 2d);
            int floor = 1;
            // The if before each do-while skips the loop when fl or win is zero or less, so such a
            // house gets a wall and roof but no windows.
            if (floor <= fl)
            {
                do
                {
                    int column = 1;
                    if (column <= win)
                    {
                        do
                        {
                            // Odd strips hold windows: column 1 starts at one strip in, column 2
                            // at three strips, leaving wall strips between and at both edges.
                            windowX = x + (2 * column - 1) * windowWidth;
                            GraphABC.GraphABC.FillRect(windowX, windowY, windowX + windowWidth, windowY + windowHeight);
                            GraphABC.GraphABC.Line(windowX, windowY + halfHeight, windowX + windowWidth, windowY + halfHeight);
                            GraphABC.GraphABC.Line(windowX + halfWidth, windowY + halfHeight, windowX + halfWidth, windowY + windowHeight);
                            column = column + 1;
                        }
                        while (!(column > win));
                    }
                    windowX = x;
                    // The next row starts two strips lower, so floor 1 sits at strip 1 and floor 2
                    // at strip 3.
                    windowY = y + (2 * floor + 1) * windowHeight;
                    floor = floor + 1;
                }
                while (!(floor > fl));
            }
            GraphABC.GraphABC.SetPenColor(System.Drawing.Color.Blue);
            // The roof is two lines from the wall's top corners to a peak 50 pixels above its
            // middle; smaller y is higher on screen.
            GraphABC.GraphABC.Line(x, y, x + PABCSystem.PABCSystem.Round(width / 2d), y - 50);
            GraphABC.GraphABC.Line(x + PABCSystem.PABCSystem.Round(width / 2d), y - 50, x + width, y);
        }
        
        public static void BuildHouses()
        {
            House(5, 3, 50, 500);
            House(3, 2, 250, 150);
            House(5, 5, 400, 100);
        }
        
        public static void Initialize()
        {
            if (! initialized)
            {
                initialized = true;
                // Setting the locale and starting the units sit inside the guard, so these config
                // entries are added only once.
                PABCSystem.PABCSystem.IsConsoleApplication = false;
                PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
                PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
                PABCSystem_implementation______.PABCSystem_implementation______.Initialize();
                PABCExtensions_implementation______.PABCExtensions_implementation______.Initialize();
                __RedirectIOMode_implementation______.__RedirectIOMode_implementation______.Initialize();
                GraphABCHelper_implementation______.GraphABCHelper_implementation______.Initialize();
                GraphABC_implementation______.GraphABC_implementation______.Initialize();
            }
        }
        
        public static void Placeholder()
        {
        }
    }
    
    public class TownMarkAttribute : System.Attribute
    {
    }
}

public class NamespaceTagAttribute : System.Attribute
{
    
    public string Namespace;
    
    public int count;
    
    public NamespaceTagAttribute(int count, string name)
    {
        this.count = count;
        this.Namespace = name;
    }
}

namespace GraphABC
{
    public enum BrushStyleType
    {
        
        bsSolid = 0,
        
        bsClear = 1,
        
        bsHatch = 2,
        
        bsGradient = 3,
        
        bsNone = 4,
    }
    
    public enum FontStyleType
    {
        
        fsNormal = 0,
        
        fsBold = 1,
        
        fsItalic = 2,
        
        fsBoldItalic = 3,
        
        fsUnderline = 4,
        
        fsBoldUnderline = 5,
        
        fsItalicUnderline = 6,
        
        fsBoldItalicUnderline = 7,
    }
}

namespace PABCSystem
{
    
    public interface IOSystem
    {
        
        int Peek();
        
        char read_symbol();
        
        void Read(ref int x);
        
        void Read(ref double x);
        
        void Read(ref char x);
        
        void Read(ref string x);
        
        void Read(ref byte x);
        
        void Read(ref sbyte x);
        
        void Read(ref short x);
        
        void Read(ref ushort x);
        
        void Read(ref uint x);
        
        void Read(ref long x);
        
        void Read(ref ulong x);
        
        void Read(ref float x);
        
        void Read(ref bool x);
        
        void readln();
        
        void write(object obj);
        
        unsafe void write(void* p);
        
        void writeln();
    }
}
