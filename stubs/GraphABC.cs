// Stand-in for the Pascal runtime's graphics unit GraphABC and its setup classes, written from
// their callers in src/Town.cs: draws with System.Drawing onto one picture that a Windows Forms
// window shows.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GraphABC
{
    public class GraphABC
    {
        public static Bitmap Picture = new Bitmap(640, 720);
        
        public static Form Window;
        
        public static Color BrushColor = Color.White;
        
        public static Color PenColor = Color.Black;
        
        public static void SetBrushColor(Color c)
        {
            BrushColor = c;
        }
        
        public static void SetPenColor(Color c)
        {
            PenColor = c;
        }
        
        public static void FillRect(int x1, int y1, int x2, int y2)
        {
            using (var brush = new SolidBrush(BrushColor))
            {
                Draw(g => g.FillRectangle(brush, x1, y1, x2 - x1, y2 - y1));
            }
        }
        
        public static void Line(int x1, int y1, int x2, int y2)
        {
            using (var pen = new Pen(PenColor))
            {
                Draw(g => g.DrawLine(pen, x1, y1, x2, y2));
            }
        }
        
        // Draws onto the picture, then lets the window's own thread show the change.
        public static void Draw(Action<Graphics> draw)
        {
            lock (Picture)
            {
                using (var g = Graphics.FromImage(Picture))
                {
                    draw(g);
                }
            }
            if (Window != null)
            {
                Window.BeginInvoke(new MethodInvoker(Window.Invalidate));
            }
        }
    }
}

namespace GraphABC_implementation______
{
    public class GraphABC_implementation______
    {
        /// <summary>
        /// Opens the window on a thread of its own and returns once it is shown; the program ends
        /// when the window is closed.
        /// </summary>
        public static void Initialize()
        {
            GraphABC.GraphABC.Draw(g => g.Clear(Color.White));
            var picture = GraphABC.GraphABC.Picture;
            var shown = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                var window = new Form();
                window.Text = "Town";
                window.ClientSize = picture.Size;
                window.Paint += (sender, e) =>
                {
                    lock (picture)
                    {
                        e.Graphics.DrawImage(picture, new Rectangle(Point.Empty, picture.Size));
                    }
                };
                window.Shown += (sender, e) =>
                {
                    GraphABC.GraphABC.Window = window;
                    shown.Set();
                };
                Application.Run(window);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            shown.WaitOne();
        }
    }
}

namespace GraphABCHelper_implementation______
{
    public class GraphABCHelper_implementation______
    {
        public static void Initialize()
        {
        }
    }
}
